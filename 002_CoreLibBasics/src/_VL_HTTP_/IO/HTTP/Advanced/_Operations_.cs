using System;
using System.IO;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace _VL_HTTP_.IO.HTTP.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Starts downloading Url_In into File_Path_In at once. The observable pushes one Unit when
        /// the file is complete, or fails with the error (an OperationCanceledException when
        /// canceled); late subscribers get the same outcome. Progress goes from 0 to 1 when the
        /// server tells the length, and is 1 at the end in any case. A failed or canceled download
        /// deletes the partial file.
        /// </summary>
        public static void DownloadFile(HttpClient Http_Client_In, string Url_In, VL.Lib.IO.Path File_Path_In, IProgress<float> Progress_In, CancellationToken Cancellation_Token_In, out IObservable<Unit> Output_Out)
        {
            var task = Download(Http_Client_In, Url_In, (string)File_Path_In, Progress_In, Cancellation_Token_In);
            Output_Out = task.ToObservable();
        }

        static async Task<Unit> Download(HttpClient client, string url, string filePath, IProgress<float> progress, CancellationToken token)
        {
            try
            {
                using (var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                    var length = response.Content.Headers.ContentLength;
                    using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                    using (var target = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        var buffer = new byte[81920];
                        long done = 0;
                        int count;
                        while ((count = await source.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false)) > 0)
                        {
                            await target.WriteAsync(buffer, 0, count, token).ConfigureAwait(false);
                            done += count;
                            if (length > 0)
                                progress?.Report((float)done / length.Value);
                        }
                    }
                }
                progress?.Report(1f);
                return Unit.Default;
            }
            catch
            {
                try { File.Delete(filePath); } catch (IOException) { } catch (UnauthorizedAccessException) { }
                throw;
            }
        }
    }
}
