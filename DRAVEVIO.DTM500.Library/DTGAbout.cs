/*
 * Shows the name and version of the assembly that holds this class, read by reflection and centred
 * in a fixed-size control; the DTM calls only check that a DTM is given.
 */
using System.Reflection;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The About view: the DTM's name and version.
    /// </summary>
    public class DTGAbout : UserControl, IDtmActiveXControl
    {
        public DTGAbout()
        {
            AssemblyName assembly = typeof(DTGAbout).Assembly.GetName();
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = assembly.Name + "\n" + "Version " + assembly.Version });
            Size = new System.Drawing.Size(280, 120);
        }

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Init fails only when no DTM is passed.
            return dtm != null;
        }

        public bool PrepareToRelease()
        {
            return true;
        }
    }
}
