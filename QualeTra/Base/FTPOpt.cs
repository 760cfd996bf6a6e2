/*
 * Wraps FtpWebRequest: every call builds its request through GetRequest, which attaches the
 * credentials, then sets the FTP method and reads or closes the response. UploadFile walks the
 * target path one folder at a time, creating missing ones, uploads in 2 KB chunks under a
 * temporary name ending in .PauseDownload, then renames it to the original base name and
 * extension. The static m_bIsStop flag, set by Stop, is checked before each chunk. Download,
 * listing, folder creation and removal, rename and an existence check are single requests built
 * the same way.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

namespace QualeTra.Base
{
    /// <summary>
    /// 上传进度条时间
    /// </summary>
    /// <param name="fileSize">文件大小</param>
    /// <param name="uploadSize">上传大小</param>
    public delegate void FTPProgressChangedEventHander(long fileSize, long uploadSize);
    /// <summary>
    /// 适用于中小文件的FTP上传
    /// </summary>
    public class FTPOpt
    {
        /// <summary>
        /// Static, so one Stop call affects whichever upload is running in the process; a call made
        /// while none runs stays set and ends the next upload's loop before its first chunk.
        /// </summary>
        private static bool m_bIsStop = false;
        private string FileName;
        // 上传文件
        /// <summary>
        /// FTP上传
        /// </summary>
        /// <param name="fileinfo">文件</param>
        /// <param name="targetDir">FTP路径</param>
        /// <param name="hostname">IP</param>
        /// <param name="username">账户</param>
        /// <param name="password">密码</param>
        /// <param name="Progress">进度</param>
        /// <param name="isDelSourceFile">是否删除原文件</param>
        public static void UploadFile(FileInfo fileinfo,
            string targetDir, string hostname, string username, string password,
            FTPProgressChangedEventHander progressChanged = null,
            bool isDelSourceFile = false)
        {
            FtpWebRequest reqFTP;
            // Base name without extension, e.g. report for report.pdf; this local hides the
            // FileName field.
            string FileName = Path.GetFileNameWithoutExtension(fileinfo.Name);
            //targetDir文件夹不存在的情况下不能直接上传，
            //要先创建文件夹
             reqFTP = null;
            #region 建立FTP连接
            ////检查目录是否存在:不存在则创建目录
            string[] strTmpFDs = targetDir.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);

            string strTmpFD = "";
            foreach (string str in strTmpFDs)
            {
                

                // strTmpFD grows one level per pass (/a, then /a/b); each pass lists the parent
                // and looks for the current part by exact, case-sensitive line match, so /a/b/
                // lists hostname + / for a, then hostname + /a/ for b.
                string strParentFD = strTmpFD;
                strTmpFD = strTmpFD + "/" + str;
                FtpWebRequest requestDir = GetRequest(hostname + strParentFD + "/", username, password);
               
                requestDir.Method = WebRequestMethods.Ftp.ListDirectory;
                using (FtpWebResponse responseDir = (FtpWebResponse)requestDir.GetResponse())
                {
                    Stream responseStreamDir = responseDir.GetResponseStream();
                    StreamReader reader = new StreamReader(responseStreamDir);
                    string line = reader.ReadLine();
                    bool bIsExistsDir = false;
                    while (line != null)
                    {
                        if (line == str)
                        {
                            bIsExistsDir = true;
                            break;
                        }
                        line = reader.ReadLine();
                    }
                    reader.Close();

                    // Only a missing folder is created, and only after its parent was found or
                    // created in the previous pass, so the chain is built top-down.
                    if (!bIsExistsDir)
                    {
                        //检查目录不存在
                        requestDir = GetRequest(hostname + strTmpFD, username, password);
                        requestDir.Method = WebRequestMethods.Ftp.MakeDirectory;
                        using (FtpWebResponse responseDir2 = (FtpWebResponse)requestDir.GetResponse())
                        {
                            Stream responseStreamDir2 = responseDir2.GetResponseStream();
                            StreamReader reader2 = new StreamReader(responseStreamDir2);
                            reader2.Close();
                        } 
                    }
                }

            }

            targetDir = hostname + targetDir + FileName + ".PauseDownload";
            reqFTP = GetRequest(targetDir, username, password);
            #endregion

            #region 文件上传
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            // ContentLength is the whole local file size, taken before reading starts.
            reqFTP.ContentLength = fileinfo.Length;

            int buffLength = 2048;//2kb
            byte[] buff = new byte[buffLength];
            int contentLen;
            FileStream fs = fileinfo.OpenRead();
            Stream strm = null;
            try
            {
                //把内容写入请求流
                strm = reqFTP.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);
                //连续读写分段上传
                while (contentLen != 0 && !m_bIsStop)
                {
                    if (progressChanged!=null)
                    {
                        // Position is read after the chunk was read but before it is written, so a
                        // 5000-byte file reports 2048, 4096, then 5000 against a size of 5000.
                        progressChanged(fileinfo.Length, fs.Position);
                    }
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }
                strm.Close();
                fs.Close();
                // Cleared whether the loop ended at end of file or by Stop, so the next upload
                // starts unstopped.
                m_bIsStop = false;
                if (contentLen != 0)
                {
                    return;
                }

                // The rename targets the path the upload was sent to, rebuilt from the request URI
                // on hostname.
                reqFTP = GetRequest(hostname + reqFTP.RequestUri.AbsolutePath, username, password);
                reqFTP.Method = WebRequestMethods.Ftp.Rename;
                // The new name is the base name plus the local extension, e.g.
                // report.PauseDownload becomes report.pdf; for base names containing swf in any
                // case, only the text after the last slash is kept.
                if (FileName . ToLower () .IndexOf ("swf")<0)
                {
                    reqFTP.RenameTo = FileName + fileinfo.Extension;
                }
                else
                {
                    string[] strList = FileName.Split('/');
                    reqFTP.RenameTo = strList[strList.Length - 1] + fileinfo.Extension;
                }


                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();

                //上传后删除原文件
                if (isDelSourceFile)
                {
                    // Reached only after the rename reply arrived; any earlier exception jumps to
                    // the catch and leaves the source file in place.
                    fileinfo.Delete();
                }
            }
            catch (Exception ex)
            {
                // The local file is closed before the exception is passed on to the caller.
                fs.Close();
                if (strm != null)
                {
                    strm.Close();
                }
                throw ex;
            }
            #endregion
        }
        #region 从FTP服务器下载文件，指定本地路径和本地文件名

        /// <summary>
        /// 从FTP服务器下载文件，指定本地路径和本地文件名
        /// </summary>
        /// <param name="localDir">本地文件目录</param>
        /// <param name="FtpDir">FTP的目录</param>
        /// <param name="FtpFile">文件的名称</param>
        /// <param name="hostname">IP</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        public static void DownloadFile(string localDir, string FtpDir, string FtpFile,
            string hostname, string username, string password)
        {
            try
            {
                // 根据URL创建请求
                string uri = hostname + (FtpDir + '/' + FtpFile);
                FtpWebRequest request = GetRequest(uri, username, password);
                request.UseBinary = true;
                request.UsePassive = true;
                request.KeepAlive = true;
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                // FileMode.Create overwrites an existing local file of the same name.
                using (FileStream fileStream = new FileStream(GetLocalPath(localDir, FtpFile), FileMode.Create))
                {
                    responseStream.CopyTo(fileStream);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion    

        /// <summary>
        /// 获取本地文件路径（须位于本地目录内）
        /// </summary>
        /// <param name="localDir">本地文件目录</param>
        /// <param name="fileName">文件的名称</param>
        /// <returns></returns>
        private static string GetLocalPath(string localDir, string fileName)
        {
            // An empty localDir falls back to the current folder with a trailing separator.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(localDir) ? "." + Path.DirectorySeparatorChar : localDir);
            // localDir and fileName are joined without a separator, so localDir must end with one;
            // C:\dl\ with ..\x.txt resolves to C:\x.txt, outside C:\dl\, and throws, while a.txt
            // gives C:\dl\a.txt.
            string fullPath = Path.GetFullPath(localDir + fileName);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("文件路径超出本地目录", "FtpFile");
            }
            return fullPath;
        }

        /// <summary>
        /// 获取目标目录（目录和文件名）
        /// </summary>
        /// <param name="targetDir"></param>
        /// <returns></returns>
        public static List<string> ListDirectory(string targetDir, string hostname,
            string username, string password,string SearchPattern)
        {
            FtpWebRequest ftp = GetRequest(hostname + targetDir, username, password);
            //指定数据传输类型
            ftp.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            // The detailed listing is read whole, then split into lines.
            string result = GetStringResponse(ftp);
            List<string> dirList = new List<string>();
            if (!string.IsNullOrEmpty(result))
            {
                string[] ss = result.Split(new String[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                //格式化字符串，文件夹和文件都要
                foreach (string file in ss)
                {
                    // SearchPattern is a plain substring test against the whole listing line, not
                    // a wildcard.
                    if (file.Contains(SearchPattern))
                    {
                        if (file.Length > 0)
                        {
                            string[] result1 = file.Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                            if (result1.Length < 9)
                            {
                                continue;
                            }
                            // Expects a Unix-style line: permissions, link count, owner, group,
                            // size, three date and time fields, then the name as the ninth field.
                            string fileName = result1[8];
                            // Lines whose permissions start with d are folders and are left out,
                            // so the list holds file names only; an empty reply gives an empty
                            // list.
                            bool isDir = (result1[0][0] == 'd' ? true : false);
                            if (!isDir)
                            {
                                dirList.Add(fileName);
                            }
                        }
                    }
                }
            }
            return dirList;
        }

        #region 在ftp服务器上创建目录

        /// <summary>
        /// 在ftp服务器上创建目录
        /// </summary>
        /// <param name = "dirName">创建文件夹名</param>
        /// <param name="ftpHostIP">IP</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>         
        public void MakeDir(string dirName, string ftpHostIP, string username, string password)
        {
            // dirName = name of the directory to create.
            try
            {
                // ftpHostIP and dirName are joined with a slash, so a leading slash in dirName
                // doubles it; one MakeDirectory request is sent.
                string uriString = ftpHostIP + "/" + dirName;

                // Get the object used to communicate with the server.
                FtpWebRequest request = GetRequest(uriString, username, password);

                //指定数据传输类型
                request.Method = WebRequestMethods.Ftp.MakeDirectory;
                // A refused request throws from GetResponse and is passed on to the caller.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除文件夹

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dirName"></param>
        /// <param name="ftpHostIP"></param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>     
        public void delDir(string dirName, string ftpHostIP, string username, string password)
        {
            try
            {
                // Built like MakeDir's URI, but sends RemoveDirectory.
                string uriString = ftpHostIP + "/" + dirName;
                FtpWebRequest request = GetRequest(uriString, username, password);
                //指定数据传输类型
                request.Method = WebRequestMethods.Ftp.RemoveDirectory;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 重命名文件

        /// <summary>
        /// 重命名文件
        /// </summary>
        /// <param name="currentFilename">当前文件名</param>
        /// <param name="newFilename">新命名的文件名</param>
        /// <param name="ftpServerIP">IP</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>     
        public void Rename(string currentFilename, string newFilename,
            string ftpServerIP, string username, string password)
        {
            try
            {
                // Equal names skip the request entirely; the comparison is ordinal and
                // case-sensitive.
                if (currentFilename != newFilename)
                {
                    string uriString = ftpServerIP + "/" + currentFilename;
                    FtpWebRequest request = GetRequest(uriString, username, password);
                    request.Method = WebRequestMethods.Ftp.Rename;
                    request.RenameTo = newFilename;
                    // 是否使用Passive(被动)模式
                    request.UsePassive = false;
                    // Unlike DownloadFile, this request runs in active mode.
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    Stream ftpStream = response.GetResponseStream();
                    ftpStream.Close();
                    response.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 请求FTP
        /// </summary>
        /// <param name="URI"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static FtpWebRequest GetRequest(string URI, string username, string password)
        {
            //根据服务器信息FTP的FtpWebRequest
            FtpWebRequest result = (FtpWebRequest)FtpWebRequest.Create(URI);
            result.Credentials = new NetworkCredential(username, password);
            return result;
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="URI"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private bool ftpIsExistsFile(string dirName, string ftpHostIP, string username, string password)
        {
            try
            {
                string uriString = ftpHostIP + "/" + dirName;
                FtpWebRequest request = GetRequest(uriString, username, password);
                //指定数据传输类型
                request.Method = WebRequestMethods.Ftp.GetFileSize;
                // A successful GetFileSize reply means the path exists; any exception, whatever
                // its cause, returns false.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取回复
        /// </summary>
        /// <param name="ftp"></param>
        /// <returns></returns>
        private static string GetStringResponse(FtpWebRequest ftp)
        {
            //Get the result, streaming to a string
            string result = "";
            // The using blocks dispose reader, stream and response even when reading throws.
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                using (Stream datastream = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(datastream))
                    {
                        result = sr.ReadToEnd();
                    }
                }
            }
            return result;
        }

        public static void Stop()
        {
            // The upload loop checks the flag only before each chunk, so a chunk already being
            // written finishes first.
            m_bIsStop = true;
        }
    }
}
