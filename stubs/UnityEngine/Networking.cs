// Stand-in for the Unity engine's web requests (UnityEngine.Networking): UnityWebRequest really reads file and http URLs, on a worker thread
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking;

public class UnityWebRequest : IDisposable
{
    public enum Result
    {
        InProgress, Success, ConnectionError, ProtocolError, DataProcessingError
    }

    static readonly HttpClient http = new();

    public UnityWebRequest(string url) => this.url = url;

    public string url { get; set; }
    public DownloadHandler downloadHandler { get; set; }
    public Result result { get; private set; }
    public string error { get; private set; }

    // Yield the operation in a coroutine: it resumes once the bytes are read (or failed).
    public UnityWebRequestAsyncOperation SendWebRequest()
    {
        var op = new UnityWebRequestAsyncOperation { webRequest = this };
        Task.Run(async () =>
        {
            try
            {
                var uri = new Uri(url, UriKind.RelativeOrAbsolute);
                byte[] data;
                if (!uri.IsAbsoluteUri || uri.IsFile)
                {
                    data = await File.ReadAllBytesAsync(uri.IsAbsoluteUri ? uri.LocalPath : url);
                }
                else
                {
                    var resp = await http.GetAsync(uri);
                    data = await resp.Content.ReadAsByteArrayAsync();
                    // The error holds only the version and status code, such as "HTTP/1.1 404";
                    // Unity's message also carries the reason phrase, as in "HTTP/1.1 404 Not
                    // Found".
                    error = resp.IsSuccessStatusCode ? null : "HTTP/1.1 " + (int)resp.StatusCode;
                }
                result = error != null ? Result.ProtocolError
                    : (error = downloadHandler?.Receive(data, url)) == null ? Result.Success : Result.DataProcessingError;
            }
            catch (Exception e)
            {
                error = e.Message;
                result = Result.ConnectionError;
            }
            op.done = true;
        });
        return op;
    }

    /// <summary>
    /// Empty in this stub, whereas Unity's Dispose also releases the request's download handler.
    /// </summary>
    public void Dispose()
    {
    }
}

public class UnityWebRequestAsyncOperation : AsyncOperation
{
    public UnityWebRequest webRequest { get; internal set; }
}

public class DownloadHandler
{
    // Returns an error, or null.
    internal virtual string Receive(byte[] bytes, string url) => null;
}

// The texture is named after the file in the url.
public sealed class DownloadHandlerTexture : DownloadHandler
{
    public Texture2D texture { get; private set; }

    public static Texture2D GetContent(UnityWebRequest www) => (www.downloadHandler as DownloadHandlerTexture)?.texture;

    internal override string Receive(byte[] bytes, string url)
    {
        var t = new Texture2D(2, 2) { name = Path.GetFileName(url.Split('?')[0]) };
        texture = t.LoadImage(bytes) ? t : null;
        return texture == null ? "Failed to decode the image (PNG or JPEG expected)" : null;
    }
}

public static class UnityWebRequestTexture
{
    public static UnityWebRequest GetTexture(string uri) => new UnityWebRequest(uri) { downloadHandler = new DownloadHandlerTexture() };
}
