using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using SOLNERIX.System;
using SOLNERIX.XML;

// ReSharper disable RedundantStringFormatCall

namespace galtanex.KeepMyDesktopClean
{
    public class SettingFile
    {
        private const string _PrivatePassword = "PRIVATE_PASSWORD_PLACEHOLDER";
        private const string _Delimiter = "{@%=%@}";

        private readonly Option _Option;
        private XDocument _Document;

        public SettingFile(Option option)
        {
            _Document = new XDocument();
            _Option = option;
        }

        /// <summary>
        /// XML ファイルからオプション情報を取得する。
        /// </summary>
        public void LoadContents(string path)
        {
            // XML ファイルがない場合
            try
            {
                _Document = XDocument.Load(path);
            }
            catch (Exception)
            {
                return;
            }

            var root = _Document.Root;
            if (root == null || !root.HasElements || root.Name != "KeepMyDesktopClean")
            {
                throw new XmlException("読み込めない設定ファイルです。");
            }

            // 各要素の取得
            foreach (var element in root.Elements())
            {
                var name = element.Name.LocalName;

                switch (name)
                {
                    // 設定
                    case "Settings":
                        // 設定の各要に要素を取得する
                        foreach (var elem in element.Elements())
                        {
                            string password = null;

                            switch (elem.Name.LocalName)
                            {
                                case "IsExecuteAtRun":
                                    _Option.IsExecuteAtRun = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "RunInterval":
                                    _Option.RunInterval = XmlFile.LoadElementIntValue(elem);
                                    break;

                                case "TotalSizeOfDesktop":
                                    _Option.TotalSizeOfDesktop = XmlFile.LoadElementDecimalValue(elem);
                                    break;

                                case "TotalCountOfDesktop":
                                    _Option.TotalCountOfDesktop = XmlFile.LoadElementDecimalValue(elem);
                                    break;

                                case "IsExcludeShortcut":
                                    _Option.IsExcludeShortcut = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "IsExcludeSubFolder":
                                    _Option.IsExcludeSubFolder = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "IsIgnoreSymbolicLink":
                                    _Option.IsIgnoreSymbolicLink = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "CountFolderAsFile":
                                    _Option.CountFolderAsFile = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "IsWarningShowDialog":
                                    _Option.IsWarningShowDialog = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "IsShowTopMost":
                                    _Option.IsShowTopMost = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "IsWarningAlarmSound":
                                    _Option.IsWarningAlarmSound = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "AlarmSoundFile":
                                    _Option.AlarmSoundFile = XmlFile.LoadElementStringValue(elem);
                                    break;

                                case "IsWarningEnableRepeat":
                                    _Option.IsWarningEnableRepeat = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "IsProtectByPassword":
                                    _Option.IsProtectByPassword = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "ProtectByPassword":
                                    try
                                    {
                                        password = XmlFile.LoadElementStringValue(elem);
                                        var privateText = Crypto.DecryptString(password, _PrivatePassword);

                                        var delimiterIndex = privateText.IndexOf(_Delimiter);
                                        var isProtect = privateText.Substring(0, delimiterIndex);

                                        _Option.IsProtectByPassword = bool.Parse(isProtect);
                                        _Option.Password = privateText.Substring(delimiterIndex + _Delimiter.Length);
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("パスワードを再設定してください。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    break;

                                case "RunAutomaticallyWhenYouStartWindows":
                                    _Option.RunAutomaticallyWhenYouStartWindows = XmlFile.LoadElementBoolValue(elem);
                                    break;

                                case "OutputLogFile":
                                    _Option.OutputLogFile = XmlFile.LoadElementBoolValue(elem);
                                    break;
                            }
                        }
                        break;
                    default:
                        throw new XmlException("読み込めない設定ファイルです。");
                }
            }
        }

        /// <summary>
        /// XML ファイルにオプション情報を保存する。
        /// </summary>
        public void SaveContents(string path)
        {
            var comment = new XComment("This file is option of \"KeepMyDesktopClean\". Please do not EDIT.");
            _Document = new XDocument(comment, new XElement("KeepMyDesktopClean"));

            // Root 要素
            var root = _Document.Root;

            // 設定情報を書き込む
            var optionElement = new XElement("Settings");
            root.Add(optionElement);

            // 各情報
            optionElement.Add(XmlFile.SaveElementValue("IsExecuteAtRun", _Option.IsExecuteAtRun));

            optionElement.Add(XmlFile.SaveElementValue("RunInterval", _Option.RunInterval));

            optionElement.Add(XmlFile.SaveElementValue("TotalSizeOfDesktop", _Option.TotalSizeOfDesktop));

            optionElement.Add(XmlFile.SaveElementValue("TotalCountOfDesktop", _Option.TotalCountOfDesktop));

            optionElement.Add(XmlFile.SaveElementValue("IsExcludeShortcut", _Option.IsExcludeShortcut));

            optionElement.Add(XmlFile.SaveElementValue("IsExcludeSubFolder", _Option.IsExcludeSubFolder));

            optionElement.Add(XmlFile.SaveElementValue("IsIgnoreSymbolicLink", _Option.IsIgnoreSymbolicLink));

            optionElement.Add(XmlFile.SaveElementValue("CountFolderAsFile", _Option.CountFolderAsFile));

            optionElement.Add(XmlFile.SaveElementValue("IsWarningShowDialog", _Option.IsWarningShowDialog));

            optionElement.Add(XmlFile.SaveElementValue("IsShowTopMost", _Option.IsShowTopMost));

            optionElement.Add(XmlFile.SaveElementValue("IsWarningAlarmSound", _Option.IsWarningAlarmSound));

            optionElement.Add(XmlFile.SaveElementValue("AlarmSoundFile", _Option.AlarmSoundFile));

            optionElement.Add(XmlFile.SaveElementValue("IsWarningEnableRepeat", _Option.IsWarningEnableRepeat));

            optionElement.Add(XmlFile.SaveElementValue("IsProtectByPassword", _Option.IsProtectByPassword));
            var privateText = _Option.IsProtectByPassword + _Delimiter + _Option.Password;
            var password = Crypto.EncryptString(privateText, _PrivatePassword);
            optionElement.Add(XmlFile.SaveElementValue("ProtectByPassword", password));

            optionElement.Add(XmlFile.SaveElementValue("RunAutomaticallyWhenYouStartWindows", _Option.RunAutomaticallyWhenYouStartWindows));
            optionElement.Add(XmlFile.SaveElementValue("OutputLogFile", _Option.OutputLogFile));

            // ディレクトリがない場合は、作成する
            var dirName = Path.GetDirectoryName(path);
            if (!Directory.Exists(dirName))
            {
                Directory.CreateDirectory(dirName);
            }

            _Document.Save(path);
        }
    }
}
