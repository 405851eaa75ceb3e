using System;
using System.Collections.Generic;
using System.Xml;

namespace Common
{
    /// <summary>
    /// Reads and writes the settings file: a UTF-8 XML file with the parameters, the folder list
    /// and the user list. Each call loads the file, and each change saves it again.
    /// </summary>
    public static class XMLUtility
    {
        /// <summary>
        /// Every parameter SettingsForm reads, in the order a new file holds them.
        /// </summary>
        static readonly string[] aryParameters = { "InFolder", "OutFolder", "Password", "Refresh", "Allow", "DefFrom", "PageFrom", "DefTo", "PageTo", "DefOk", "Thumbnails", "ShowMsg", "WriteLog" };

        public static void CreateConfigFile(string sPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement("Settings"));

            XmlElement parameters = (XmlElement)root.AppendChild(doc.CreateElement("Parameters"));
            foreach (string sName in aryParameters)
                parameters.AppendChild(doc.CreateElement(sName));

            root.AppendChild(doc.CreateElement("Folders"));
            root.AppendChild(doc.CreateElement("Users"));
            doc.Save(sPath);
        }

        /// <summary>
        /// Returns "" when the parameter is absent or empty.
        /// </summary>
        public static string GetParameterValue(string sPath, string sName)
        {
            XmlElement node = Load(sPath).DocumentElement["Parameters"][sName];
            return node == null ? "" : node.InnerText;
        }

        public static void SetParameterValue(string sPath, string sName, string sValue)
        {
            XmlDocument doc = Load(sPath);
            XmlElement parameters = doc.DocumentElement["Parameters"];
            XmlElement node = parameters[sName] ?? (XmlElement)parameters.AppendChild(doc.CreateElement(sName));
            node.InnerText = sValue;
            doc.Save(sPath);
        }

        /// <summary>
        /// Returns the folder names joined by '|'.
        /// </summary>
        public static string GetFolders(string sPath)
        {
            List<string> lstFolders = new List<string>();
            foreach (XmlElement folder in Load(sPath).DocumentElement["Folders"].ChildNodes)
                lstFolders.Add(folder.InnerText);

            return String.Join("|", lstFolders);
        }

        public static void ClearFolders(string sPath)
        {
            Clear(sPath, "Folders");
        }

        public static void AppendFolder(string sPath, string sFolder)
        {
            Append(sPath, "Folders", "Folder", sFolder, null);
        }

        /// <summary>
        /// Returns the entries "user,folder" joined by '|', in file order.
        /// </summary>
        public static string GetUsers(string sPath)
        {
            List<string> lstUsers = new List<string>();
            foreach (XmlElement user in Load(sPath).DocumentElement["Users"].ChildNodes)
                lstUsers.Add(user.InnerText + "," + user.GetAttribute("folder"));

            return String.Join("|", lstUsers);
        }

        public static void ClearUsers(string sPath)
        {
            Clear(sPath, "Users");
        }

        public static void AppendUser(string sPath, string sUser, string sFolder)
        {
            Append(sPath, "Users", "User", sUser, sFolder);
        }

        static XmlDocument Load(string sPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(sPath);
            return doc;
        }

        static void Clear(string sPath, string sList)
        {
            XmlDocument doc = Load(sPath);
            doc.DocumentElement[sList].RemoveAll();
            doc.Save(sPath);
        }

        /// <summary>
        /// Adds an element holding sText to the list, with a folder attribute when sFolder is
        /// given.
        /// </summary>
        static void Append(string sPath, string sList, string sItem, string sText, string sFolder)
        {
            XmlDocument doc = Load(sPath);
            XmlElement item = (XmlElement)doc.DocumentElement[sList].AppendChild(doc.CreateElement(sItem));
            item.InnerText = sText;
            if (sFolder != null)
                item.SetAttribute("folder", sFolder);
            doc.Save(sPath);
        }
    }
}
