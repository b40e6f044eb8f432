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
        /// Starts downloading Url into the file at Path (progress 0..1 while the size is known). The observable gives
        /// one Unit when the file is complete, or the error (also when cancelled); it keeps that outcome for late subscribers.
        /// </summary>
        public static void DownloadFile(HttpClient Client_In, string Url_In, VL.Lib.IO.Path Path_In, IProgress<float> Progress_In, CancellationToken Cancellation_Token_In, out IObservable<Unit> Output_Out)
            => Output_Out = Download(Client_In, Url_In, (string)Path_In, Progress_In, Cancellation_Token_In).ToObservable();

        static async Task<Unit> Download(HttpClient client, string url, string path, IProgress<float> progress, CancellationToken token)
        {
            using (var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                var total = response.Content.Headers.ContentLength;
                using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (var target = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    var buffer = new byte[81920];
                    long done = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false)) > 0)
                    {
                        await target.WriteAsync(buffer, 0, read, token).ConfigureAwait(false);
                        done += read;
                        if (total > 0)
                            progress?.Report((float)done / total.Value);
                    }
                }
            }
            progress?.Report(1f);
            return Unit.Default;
        }
    }
}
