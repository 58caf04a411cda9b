using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using C1Logger;

namespace Common.Web
{
    /// <summary>
    /// Reads the update catalogue and files from the update site (http(s) or ftp), and the local
    /// copy of the catalogue.
    /// </summary>
    public static class FileAccessHelper
    {
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// Fetches the catalogue fileName from the site and keeps the files of the product family
        /// (files naming no family are kept too). Null when the site cannot be read.
        /// </summary>
        public static UpdateData GetFileList(string url, string userName, string password, string directory, string productFamily, string fileName)
        {
            try
            {
                using Stream stream = OpenAsync(url, userName, password, directory, fileName, CancellationToken.None).GetAwaiter().GetResult();
                UpdateData data = Deserialize(stream);
                if (data?.Files?.File != null && !string.IsNullOrEmpty(productFamily))
                {
                    data.Files.File = data.Files.File
                        .Where(f => string.IsNullOrEmpty(f.ProductFamily) || f.ProductFamily.Equals(productFamily, StringComparison.OrdinalIgnoreCase))
                        .ToList();
                }
                return data;
            }
            catch (Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Error, $"Unable to read {fileName} from {url}: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// True when the site answers for the file.
        /// </summary>
        public static bool DoesFileExist(string url, string userName, string password, string fileName)
        {
            try
            {
                using Stream stream = OpenAsync(url, userName, password, string.Empty, fileName, CancellationToken.None).GetAwaiter().GetResult();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Starts downloading each file into its LocalDirectoryName; each file reports through its
        /// DownloadComplete event.
        /// </summary>
        public static void CopyFiles(string url, string userName, string password, IEnumerable<WebFile> files, string directory)
        {
            foreach (WebFile file in files.ToList())
            {
                _ = Task.Run(() => file.DownloadAsync((name, token) => OpenAsync(url, userName, password, directory, name, token)));
            }
        }

        /// <summary>
        /// Reads a catalogue kept on disk; before any catalogue was downloaded it lists nothing.
        /// </summary>
        public static UpdateData GetUpdateData(string localPath)
        {
            if (!File.Exists(localPath))
            {
                return new UpdateData { Files = new Files(), Products = new Products() };
            }
            using FileStream stream = File.OpenRead(localPath);
            return Deserialize(stream);
        }

        private static UpdateData Deserialize(Stream stream)
        {
            return (UpdateData)new XmlSerializer(typeof(UpdateData)).Deserialize(stream);
        }

        private static async Task<Stream> OpenAsync(string url, string userName, string password, string directory, string fileName, CancellationToken token)
        {
            Uri baseUri = new Uri(url.EndsWith("/", StringComparison.Ordinal) ? url : url + "/");
            string relative = string.IsNullOrEmpty(directory) ? fileName : directory.TrimEnd('/') + "/" + fileName;
            Uri uri = new Uri(baseUri, relative);

            if (uri.Scheme == Uri.UriSchemeFtp)
            {
#pragma warning disable SYSLIB0014 // FtpWebRequest is the framework's only FTP client
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
#pragma warning restore SYSLIB0014
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(userName, password);
                WebResponse response = await request.GetResponseAsync().ConfigureAwait(false);
                return response.GetResponseStream();
            }

            HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Get, uri);
            if (!string.IsNullOrEmpty(userName))
            {
                message.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes($"{userName}:{password}")));
            }
            HttpResponseMessage reply = await Client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
            reply.EnsureSuccessStatusCode();
            return await reply.Content.ReadAsStreamAsync(token).ConfigureAwait(false);
        }
    }
}
