/*
 * Event data carrying one string, fixed at construction and only readable afterward.
 */
using System;

namespace Trend
{
	public class ValueArgs : System.EventArgs
	{
		private string strValue;

		public ValueArgs(string value)
		{
			this .strValue = value;
		}
		public string Value
		{
			get
			{
				return strValue;
			}
		}
	}
}
