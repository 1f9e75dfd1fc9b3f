/*
 * Builds and resolves the folder tree under C:\ProgramData that the add-ins use: a root folder,
 * one subfolder per host application (Excel, Word, Outlook, PowerPoint) and a Temporary folder
 * inside each. The path getters map an app name to a fixed path by substring match. The create
 * methods call those getters, make any missing folders and report failure as false instead of
 * throwing. CheckAndMakeTmpFolderPath first makes sure the root exists and then ensures the one
 * app's folders, and CleanTemporaryFolder deletes the files in an app's Temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LanraTec
{
    public static class CommonUtils
    {
        /// <summary>
        /// Full root path. It must stay equal to ProgramDataFolder_Base joined with the two
        /// folder-name constants below, and to the prefix hard-coded in GetAppFolderPath and
        /// GetTemporaryFolderPath.
        /// </summary>
        public const String ProgramDataFolder = @"C:\ProgramData\ZaltaDor\LanraTec";
        public const String ProgramDataFolder_Base = @"C:\ProgramData";
        public const String ProgramDataFolder_ZaltaDor = @"ZaltaDor";
        public const String ProgramDataFolder_LanraTec = @"LanraTec";
        public const String TemporaryFolderName = @"Temporary";
        public const String SettignFolderName = @"Setting";
        public const String ProgramNameExcel = @"Excel";
        public const String ProgramNameWord = @"Word";
        public const String ProgramNameOutlook = @"Outlook";
        public const String ProgramNamePowerPoint = @"PowerPoint";


        /// <summary>
        /// Returns true at once if the root already exists, without checking the per-app folders.
        /// Only when the root is missing does it create the parent, the root, and then all four app
        /// folders with their Temporary folders. Any exception becomes false, so the caller sees no
        /// reason for the failure.
        /// </summary>
        public static Boolean CheckAndMakeProgramDataFolder()
        {
            if (Directory.Exists(ProgramDataFolder))
            {
                return true;
            }

            String dirPath_Base = ProgramDataFolder_Base + @"\" + ProgramDataFolder_ZaltaDor;

            try
            {
                if (Directory.Exists(dirPath_Base) == false)
                {
                    Directory.CreateDirectory(dirPath_Base);
                    if (Directory.Exists(dirPath_Base) == false)
                    {
                        return false;
                    }
                }

                // Checking Exists again after each CreateDirectory turns a folder that did not
                // appear into a false result.
                Directory.CreateDirectory(ProgramDataFolder);
                if (Directory.Exists(ProgramDataFolder) == false)
                {
                    return false;
                }
            }
            catch(Exception ex)
            {
                String error = ex.Message;
                return false;
            }

            try
            {
                String[] app_TmpFolders = { GetAppFolderPath(CommonUtils.ProgramNameExcel), GetAppFolderPath(CommonUtils.ProgramNameWord)
                , GetAppFolderPath(CommonUtils.ProgramNameOutlook), GetAppFolderPath(CommonUtils.ProgramNamePowerPoint) };
                foreach (String tmpFolder in app_TmpFolders)
                {
                    if (Directory.Exists(tmpFolder) == false)
                    {
                        Directory.CreateDirectory(tmpFolder);
                    }
                }

                // Pauses 50 ms between creating the app folders and creating their Temporary
                // subfolders.
                Thread.Sleep(50);

                String[] app_TmpFileFolders = { GetTemporaryFolderPath(CommonUtils.ProgramNameExcel), GetTemporaryFolderPath(CommonUtils.ProgramNameWord)
                , GetTemporaryFolderPath(CommonUtils.ProgramNameOutlook), GetTemporaryFolderPath(CommonUtils.ProgramNamePowerPoint) };
                foreach (String tmpFileFolder in app_TmpFileFolders)
                {
                    if (Directory.Exists(tmpFileFolder) == false)
                    {
                        Directory.CreateDirectory(tmpFileFolder);
                    }
                }
            }
            catch (Exception ex)
            {
                String error = ex.Message;
                return false;
            }

            return true;            
        }
        /// <summary>
        /// CheckAndMakeProgramDataFolder can return early when the root already exists, so this
        /// method creates the requested app folder and its Temporary folder itself. For example,
        /// appName "Word" ensures ...\Word and then ...\Word\Temporary, and returns true when the
        /// Temporary folder exists at the end.
        /// </summary>
        public static Boolean CheckAndMakeTmpFolderPath(String appName)
        {
            if (CheckAndMakeProgramDataFolder() == false)
            {
                return false;
            }

            try
            {
                String appFolderPath = GetAppFolderPath(appName);
                if (Directory.Exists(appFolderPath) == false)
                {
                    Directory.CreateDirectory(appFolderPath);
                    if (Directory.Exists(appFolderPath) == false)
                    {
                        return false;
                    }
                }

                Thread.Sleep(50);

                String appTmpFolderPath = GetTemporaryFolderPath(appName);
                if (Directory.Exists(appTmpFolderPath) == false)
                {
                    Directory.CreateDirectory(appTmpFolderPath);
                    if (Directory.Exists(appTmpFolderPath) == false)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }                
            }
            catch (Exception ex)
            {
                String error = ex.Message;
                return false;
            }
        }        
        /// <summary>
        /// Checks run in the order Excel, Word, Outlook, PowerPoint using Contains, so any name
        /// that holds one of those words matches. A name holding two of them resolves to the first
        /// in that order; for example, "MyExcelAddIn" gives the Excel folder. No match returns
        /// String.Empty, and a null name throws.
        /// </summary>
        public static String GetAppFolderPath(String appName)
        {
            if (appName.Contains(ProgramNameExcel) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\Excel";
            }
            else if (appName.Contains(ProgramNameWord) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\Word";
            }
            else if (appName.Contains(ProgramNameOutlook) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\Outlook";
            }
            else if (appName.Contains(ProgramNamePowerPoint) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\PowerPoint";
            }
            else
            {
                return String.Empty;
            }
        }        
        /// <summary>
        /// Uses the same matching order as GetAppFolderPath and returns that folder plus
        /// \Temporary.
        /// </summary>
        public static String GetTemporaryFolderPath(String appName)
        {
            if (appName.Contains(ProgramNameExcel) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\Excel\Temporary";
            }
            else if (appName.Contains(ProgramNameWord) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\Word\Temporary";                
            }
            else if (appName.Contains(ProgramNameOutlook) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\Outlook\Temporary";                
            }
            else if (appName.Contains(ProgramNamePowerPoint) == true)
            {
                return @"C:\ProgramData\ZaltaDor\LanraTec\PowerPoint\Temporary";                
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Deletes only the files directly inside the app's Temporary folder and leaves subfolders
        /// and their contents alone. An exception, such as a missing folder or a locked file, stops
        /// the loop and is swallowed, so any files after the failing one remain.
        /// </summary>
        public static Boolean CleanTemporaryFolder(String appName)
        {
            Boolean ret = false;
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(GetTemporaryFolderPath(appName));
                foreach (FileInfo fileInfo in dirInfo.GetFiles())
                {
                    fileInfo.Delete();
                }
            }
            catch(Exception ex)
            {
                String error = ex.Message;                
            }

            return ret;
        }
    }
}
