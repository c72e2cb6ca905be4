
/*
 * Lists window button actions as consecutive integers starting at zero.
 */
using System.Windows.Forms;


namespace FENRANIA.Src
{
    public enum EnumCaller
     {
         Cancel = 0,   //非主CTRL窗口取消按钮点击
         Apply,    //非主CTRL窗口应用按钮点击
         OK,       //非主CTRL窗口确认按钮点击
         /// <summary>
         /// Takes value 3, continuing after OK.
         /// </summary>
         Close_gui
     };
}
