using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace DORMEVIA.Src
{
    /// <summary>
    /// This class reads the Response code xml file
    /// Based on the Command and response code, desriptions are stored in hash table.
    /// During run time, when HART redenabsle send the response code,
    /// tar is made with hash table  
    /// </summary>
    public class ResponseCodesReader
    {
         private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #region Globals

        private readonly Hashtable _htResponseCodes;
        private readonly IAlwaysView _objAlwaysView;
        private readonly XmlDocument _objXmlDocument;
        private Hashtable _htResCodValDesc;

        #endregion

        #region API

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">XML file name with compelee path</param>
        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // An empty path leaves the tables null. GetDescription then throws on the null table
            // instead of returning empty.
            if (string.IsNullOrEmpty(fileName)) return;
            // Only the folder of the given path is used. The table is always read from
            // ResponseCode.xml next to it, and the file name passed in is ignored.
            string responseCodeFile = fileName.Substring(0, fileName.LastIndexOf("\\") + 1) + "ResponseCode.xml";
            _objXmlDocument = new XmlDocument();
            // A null resolver stops the load from fetching external DTDs or entities.
            _objXmlDocument.XmlResolver = null;
            _objXmlDocument.Load(responseCodeFile);
            _htResponseCodes = new Hashtable();
            _objAlwaysView = objectAlwaysView;

            LoadXML();
        }

        /// <summary>
        /// Load XML file to Hashtable
        /// - First level in hastalbe hold the command number
        /// - Second level, in the First level hashtable, command number's response corresponding to the response code
        /// and descriptions also stored in Hastable
        /// Hence in second level will be a hastable again.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Generated code. Cannot modify at this point.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Generated code. Cannot modify at this point.")]
        private void LoadXML()
        {
            try
            {
                XmlNodeList xmlNodeList = _objXmlDocument.SelectNodes("//ResponseCode");
                if (xmlNodeList != null)
                {
                    foreach (XmlNode node in xmlNodeList)
                    {
                        if (node == null)
                        {
                            continue;
                        }
                        if (node.Attributes != null)
                        {
                            // A ResponseCode element without a "command" attribute throws a
                            // NullReferenceException. That is caught below, and loading stops at
                            // that element.
                            string strCommand = node.Attributes["command"].Value;

                            if (node.ChildNodes.Count > 0)
                            {
                                // Because this field is reused, an element with no children is
                                // stored with the previous command's table. A duplicate command or
                                // value makes Add throw ArgumentException, which is not caught.
                                _htResCodValDesc = new Hashtable();
                                foreach (XmlNode valDesc in node.ChildNodes)
                                {
                                    if (valDesc.Attributes != null)
                                        _htResCodValDesc.Add(valDesc.Attributes["value"].Value,
                                                             valDesc.Attributes["Description"].Value);
                                }
                            }
                            _htResponseCodes.Add(strCommand, _htResCodValDesc);
                        }
                    }
                }
            }
            catch (XmlException ex)
            {
                _objDebugger.DTGDebugMessage("Dev :::::-->Record Manager InSide LoadXML-->",
                                                   Severity.Info, ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage("Dev :::::-->Record Manager InSide LoadXML-->",
                                                   Severity.Info, ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Return the Description for given command number and respone code.
        /// </summary>
        /// <param name="commandNumber">command number</param>
        /// <param name="responseCode">response code</param>
        /// <returns>Description</returns>
        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys are the numbers formatted with the current frame culture and must match the
            // text in the XML exactly.
            var htResCodes =
                (Hashtable)
                _htResponseCodes[commandNumber.ToString(_objAlwaysView.CurrentFrameCulture)];
            if (htResCodes == null)
            {
                return string.Empty;
            }

            if (htResCodes.ContainsKey(responseCode.ToString(_objAlwaysView.CurrentFrameCulture)))
            {
                string stretunedResourceName = htResCodes[responseCode.ToString(_objAlwaysView.CurrentFrameCulture)].ToString();

                if (stretunedResourceName != null)
                    return _objAlwaysView.LoadResString(stretunedResourceName);
            }
            return string.Empty;


        }

        #endregion
    }
}
