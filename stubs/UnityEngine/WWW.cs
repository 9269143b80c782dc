// Stand-in for the Unity engine (WWW, AssetBundle): a GET over HttpClient (http, https, file),
// done in the background and polled by the game (isDone, progress) or yielded from a coroutine.
// Asset bundles hold nothing here: LoadFromCacheOrDownload ends at once with an error.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        public Object LoadAsset(string name) { return null; }
        public void Unload(bool unloadAllLoadedObjects) { }
    }

    public sealed class WWW : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();

        volatile bool m_Done;
        byte[] m_Bytes;
        string m_Error;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(() => Fetch(url));
        }

        WWW(string url, string error)
        {
            this.url = url;
            m_Error = error;
            m_Done = true;
        }

        async Task Fetch(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile)
                {
                    m_Bytes = File.ReadAllBytes(uri.LocalPath);
                }
                else
                {
                    using (HttpResponseMessage resp = await s_Client.GetAsync(uri).ConfigureAwait(false))
                    {
                        byte[] body = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                        if (resp.IsSuccessStatusCode) m_Bytes = body;
                        else m_Error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                m_Error = e.Message;
            }
            finally
            {
                m_Done = true;
            }
        }

        public string url { get; }
        public bool isDone { get { return m_Done; } }
        public float progress { get { return m_Done ? 1f : 0f; } }

        /// <summary>Null on success, else what went wrong.</summary>
        public string error { get { return m_Done ? m_Error : null; } }

        public byte[] bytes { get { return m_Done ? m_Bytes ?? new byte[0] : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        /// <summary>No asset bundle is ever loaded here.</summary>
        public AssetBundle assetBundle { get { return null; } }

        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url, "Asset bundles are not available in the engine stand-in: " + url);
        }

        /// <summary>URL-encodes as Unity does (spaces become '+').</summary>
        public static string EscapeURL(string s)
        {
            return s == null ? null : System.Web.HttpUtility.UrlEncode(s, Encoding.UTF8);
        }

        public void Dispose() { }
    }
}
