// Stand-in for the FTP client library (namespace FileClient) that the server manager's FtpManage uses. It hands the
// work on to the framework's FtpWebRequest. Every call returns "" on success, otherwise the error text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace FileClient
{
    public class FtpClient
    {
        private readonly string _server;
        private readonly NetworkCredential _login;
        private BackgroundWorker _worker;

        public FtpClient(string server, string user, string password)
        {
            _server = server;
            _login = new NetworkCredential(user, password);
        }

        public void Set_BackgroundWorker(BackgroundWorker worker)
        {
            _worker = worker;
        }

        private FtpWebRequest Request(string path, string method)
        {
            string p = path.Replace('\\', '/');
            var request = (FtpWebRequest)WebRequest.Create("ftp://" + _server + "/" + p.TrimStart('/'));
            request.Credentials = _login;
            request.Method = method;
            request.UseBinary = true;
            return request;
        }

        private static string Join(string ftpPath, string name)
        {
            string p = ftpPath.Replace('\\', '/');
            return p.Length == 0 || p.EndsWith("/") ? p + name : p + "/" + name;
        }

        private void Copy(Stream from, Stream to, long length)
        {
            byte[] buffer = new byte[8192];
            long done = 0;
            int n;
            while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                to.Write(buffer, 0, n);
                done += n;
                if (_worker != null && _worker.WorkerReportsProgress && length > 0)
                    _worker.ReportProgress((int)Math.Min(100, done * 100 / length));
            }
        }

        public string fileUpload(string localFile, string ftpPath, string ftpFileName)
        {
            try
            {
                FtpWebRequest request = Request(Join(ftpPath, ftpFileName), WebRequestMethods.Ftp.UploadFile);
                using (FileStream file = File.OpenRead(localFile))
                using (Stream stream = request.GetRequestStream())
                    Copy(file, stream, file.Length);
                using (request.GetResponse()) { }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string fileDownload(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            try
            {
                FtpWebRequest request = Request(Join(ftpPath, ftpFileName), WebRequestMethods.Ftp.DownloadFile);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream file = File.Create(Path.Combine(localPath, localFileName)))
                    Copy(stream, file, response.ContentLength);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string GetFileList(string ftpPath, out string[] fileList, bool details)
        {
            fileList = new string[0];
            try
            {
                FtpWebRequest request = Request(ftpPath, details ? WebRequestMethods.Ftp.ListDirectoryDetails : WebRequestMethods.Ftp.ListDirectory);
                var list = new List<string>();
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        if (line.Trim() != "") list.Add(line);
                }
                fileList = list.ToArray();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string fileDelete(string ftpPath, string ftpFileName)
        {
            try
            {
                using (Request(Join(ftpPath, ftpFileName), WebRequestMethods.Ftp.DeleteFile).GetResponse()) { }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string MakeDir(string ftpPath)
        {
            try
            {
                using (Request(ftpPath, WebRequestMethods.Ftp.MakeDirectory).GetResponse()) { }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
