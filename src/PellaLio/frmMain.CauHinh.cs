using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;

namespace PellaLio
{
    /// <summary>
    /// The members of frmMain that its pieces call and none holds: the settings file of the colour scheme
    /// (MauSac.xml beside the program), the menu after a login.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>The value kept in the settings file; "" when there is none yet.</summary>
        string LoadCauHinh(CauHinhSerVer_version2.ConnectionSettings settings, string path)
        {
            if (!File.Exists(path))
                return "";
            using (Stream input = File.OpenRead(path))
                return (string)new XmlSerializer(typeof(string)).Deserialize(input);
        }

        /// <summary>Keeps the value in the settings file, in place of the one before.</summary>
        void LuuCauHinh(CauHinhSerVer_version2.ConnectionSettings settings, string value, string path)
        {
            using (Stream output = File.Create(path))
                new XmlSerializer(typeof(string)).Serialize(output, value);
        }

        /// <summary>Keeps the value in the settings file of that name and extension beside the program.</summary>
        void LuuCauHinh(CauHinhSerVer_version2.ConnectionSettings settings, string value, string name, string extension)
        {
            LuuCauHinh(settings, value, Application.StartupPath + "\\" + name + extension);
        }

        /// <summary>The menu of the account that logged in: the first ribbon tab it may see is opened.</summary>
        void InitializeMainMenu()
        {
            foreach (BaseItem item in ribbonControl1.Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null && tab.Visible)
                {
                    tab.Checked = true;
                    return;
                }
            }
        }
    }
}
