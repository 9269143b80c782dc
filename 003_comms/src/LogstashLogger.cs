/*
 * Sends error reports to a logstash server over TCP as newline-terminated JSON, each carrying
 * device, session and config fields. ErrorCh filters and deduplicates errors, SendMessageWithJBLog
 * appends the collated console logs, ReportLog adds the standard fields, and Enqueue serializes
 * into a shared queue and mirrors the entry to a crash-log file. TrySend starts one asynchronous
 * write at a time; EnsureInited, OnInited and OnLogSent form a callback chain that connects,
 * writes and calls TrySend again until the queue is empty, then closes the socket. Those callbacks
 * share the locked flag and the queue's monitor.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.IO;

using UnityEngine;
using com.torvinex.wolf.config;

using JsonFx.Json;
using System.Linq;
using Debug = UnityEngine.Debug;

/// <summary>
/// 
/// This logger sends logs to a logstash service, logstash can take these, and insert them into an elasticsearch, 
/// log aggregator. Elasticsearch is highly queriable and has an in built visualisation tool, Kibana.
/// 
/// </summary>
public class LogstashLogger : Loggable
{
    /// <summary>
    /// Relative to Application.persistentDataPath.
    /// </summary>
    const string CRASH_LOG_FILE = "crashlog/crashlog.bytes";

    private static LogstashLogger _instance;

    private TcpClient sock;
    /// <summary>
    /// Obtained in OnInited after a connect completes, and written by TrySend and OnLogSent.
    /// </summary>
    private Stream stream;
    /// <summary>
    /// Cleared by EnsureInited when connected or when connecting fails, by OnInited and by OnLogSent; while set, TrySend
    /// does nothing and the message waits in the queue.
    /// </summary>
    private bool locked; // is 'true' while calls are in progress that must not be overlapped

    /// <summary>
    /// Set from the selected environment (AppConfig.EnvConfig.logstashHost/logstashPort) on every
    /// connect.
    /// </summary>
    public int ServerPort;
    public String ServerHostname;

    /// <summary>
    /// Entries are already-serialized UTF-8 JSON lines.
    /// </summary>
    private Queue<byte[]> queuedMessages = new Queue<byte[]>();
    /// <summary>
    /// Filled on the first GetCrashLogFilename call, which also creates the directory.
    /// </summary>
    private string crashlogFile;

    private LogstashLogger()
    {
        try
        {
            // The file holds at most one entry; it is queued as-is, and nothing is sent until the
            // first ReportLog calls TrySend.
            var crashlogFile = GetCrashLogFilename();
            if (File.Exists(crashlogFile))
            {
                var bytes = File.ReadAllBytes(crashlogFile);
                lock (queuedMessages)
                {
                    queuedMessages.Enqueue(bytes);
                }
            }
        }
        catch (System.Exception e)
        {
            System.Console.WriteLine("Failed to reload old crashlog: " + e);
        }
    }

    // Allow disabling logstash at device level
    public static bool SendOnError = true;

    public static LogstashLogger Instance
    {
        get
        {
            // Created on first access.
            if (_instance == null)
            {
                _instance = new LogstashLogger();
            }
            return _instance;
        }
    }

    private static string lastBattleId;
    public static void SetLastBattleId(string battleId)
    {
        // Null or empty ids leave the previous id in place, and once set it is added to every
        // report.
        if (!String.IsNullOrEmpty(battleId))
        {
            lastBattleId = battleId;
        }
    }

    public void SendMessageWithJBLog(string messageStr, Dictionary<string, string> fields = null)
    {
        if (string.IsNullOrEmpty(messageStr ))
        {
            messageStr = string.Empty;
        }

        // An error "boom" from ErrorCh becomes "boom" followed by five newlines and then the
        // collated logs.
        messageStr += "\n" + "\n" + "\n" + LogCollator.GetInstance().GetCollatedLogs();
        ReportLog(messageStr, fields);
    }

    public void ReportLog(string message, Dictionary<string, string> fields)
    {
        // A dictionary passed in is filled in place.
        if (fields == null)
        {
            fields = new Dictionary<string, string>();
        }
        // Standard fields are assigned by key, so a caller field with the same name, such as
        // "clide", is overwritten.
        AddStandardFields(fields);
        Enqueue(message, fields);
        // If a send is already in flight, this call returns at once and the entry is picked up
        // when OnLogSent calls TrySend.
        TrySend();
    }

    private String GetCrashLogFilename()
    {
        if (crashlogFile == null)
        {
            crashlogFile = Path.Combine(Application.persistentDataPath, CRASH_LOG_FILE);
            Directory.CreateDirectory(Path.GetDirectoryName(crashlogFile));
        }
        return crashlogFile;
    }

    // Write logstash entry to the queue
    private void Enqueue(string messageStr, Dictionary<string, string> fields)
    {
        byte[] bytes = null;
        try
        {
            // The entry is written as {"@message": text, "@fields": {name: value}}.
            var entry = new Dictionary<string, object>{
                    { "@message", messageStr },
                    { "@fields", fields }
                };
            string json = JsonWriter.Serialize(entry);
            // The trailing newline separates entries on the shared stream.
            bytes = Encoding.UTF8.GetBytes(json + "\n");

            lock (queuedMessages)
            {
                queuedMessages.Enqueue(bytes);
            }
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogWarning("Failed to serialize log message: " + e);
            // Returns before the crash-log write, so the file keeps its previous entry.
            return;
        }

        try {
            string crashlogFile = GetCrashLogFilename();
            // WriteAllBytes overwrites the file, so it mirrors only the most recently queued
            // entry.
            File.WriteAllBytes(crashlogFile, bytes);
        } catch (System.Exception e) {
            UnityEngine.Debug.LogWarning("Failed to save crashlog: " + e);
        }
    }

    // If not sending a message, try send next queued message if available
    // (you must make sure queuedMessage stays locked until you have changed 
    // locked to false!)
    private void TrySend()
    {
        try
        {
            lock (queuedMessages)
            {
            if (!locked)
            {
                // If the socket is connected, EnsureInited clears this and the write path sets it
                // again; if not, it stays set until OnInited.
                locked = true;
                if (EnsureInited())
                {
                    // Count and Dequeue are read here under the queuedMessages lock.
                    if (queuedMessages.Count > 0)
                    {
                        locked = true;
                        var bytes = queuedMessages.Dequeue();
                        Logger.Log("Dispatching " + bytes.Length + " bytes to logstash");
                        if (stream != null)
                        {
                            // The bytes go in as state so OnLogSent can requeue them if the write
                            // fails.
                            stream.BeginWrite(bytes, 0, bytes.Length, OnLogSent, bytes);
                        }
                    }
                    else
                    {
                        // The connection is closed once the queue is empty, and the next report
                        // reconnects.
                        CloseConnection();
                    }
                }
            }
            }
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogWarning("Failed to send Logstash event: " + e);
        }
    }

    // Called after successfully sending a message to logstash
    private void OnLogSent(IAsyncResult ar)
    {
        // A failed write puts the message back in the queue and keeps the crash log.
        try
        {
            stream.EndWrite(ar);
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogWarning("Failed to write Logstash event: " + e);
            CloseConnection();
            lock (queuedMessages)
            {
                // The entry goes to the back of the queue, after any entries added meanwhile;
                // nothing retries until the next ReportLog finds the closed socket and reconnects.
                queuedMessages.Enqueue((byte[])ar.AsyncState);
                locked = false;
            }
            return;
        }
        Logger.Log( "Log sent. completed=" + ar.IsCompleted );
        // Runs on a thread-pool callback. It deletes the crash log after a successful send, even if the
        // file holds a newer unsent message.
        var crashlogFile = GetCrashLogFilename();
        if (File.Exists(crashlogFile))
        {
            File.Delete(crashlogFile);
        }
        locked = false;
        // Continues the chain until the queue is empty.
        TrySend();
    }

    // Ensure that TCP connection is established
    private bool EnsureInited()
    {
        try
        {
            // A client that never connected or has dropped is replaced by a new one.
            if (sock == null || sock.Client == null || !sock.Connected)
            {
                sock = new TcpClient();
                // The hostname and port are read when connecting, so a change of environment
                // applies to the next connection.
                AppConfig.EnvConfig env = AppConfig.Selected();
                ServerHostname = env.logstashHost;
                ServerPort = env.logstashPort;
                sock.BeginConnect(ServerHostname, ServerPort, OnInited, null /*unused*/);
                // False stops TrySend from writing; locked stays set until OnInited clears it and
                // calls TrySend itself.
                return false;
            }
            else
            {
                locked = false;
                return true;
            }
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogWarning("Failed to init logstash: " + e);
            locked = false;
        }
        return false;
    }

    // Called when TCP connection is established
    private void OnInited(IAsyncResult ar)
    {
        locked = false;
        if (sock != null)
        {
            // EndConnect throws if the connect failed; locked is already cleared, so a later
            // report retries. Caught here: on .NET an exception left in this callback ends the
            // process.
            try
            {
                sock.EndConnect(ar);
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogWarning("Failed to connect to logstash: " + e.Message);
                return;
            }
            if (ar.IsCompleted)
            {
                // TrySend then runs on this callback's thread.
                stream = sock.GetStream();
                if (stream != null && sock != null)
                {
                    TrySend();
                }
            }
        }
    }

    /// <summary>
    /// Only the socket is closed; EnsureInited sees it disconnected and builds a new client.
    /// </summary>
    public void CloseConnection()
    {
        try
        {
            if (sock != null)
            {
                sock.Close();
            }
        }
        catch (System.Exception) { }
    }

    private void AddStandardFields(Dictionary<string, string> fields)
    {
        // Each getter's exceptions are caught and a null result becomes "NULL", so one failing
        // source, such as ServerTime, does not stop the report.
        Action<string, Func<string>> add = (name, get) =>
        {
            string result;
            try
            {
                result = get();
                if (result == null)
                {
                    result = "NULL";
                }
            }
            catch (System.Exception e)
            {
                result = "ERROR: " + e.Message;
            }
            fields[name] = result;
        };

        Action<string, string> addString = (name, str) =>
        {
            string result;
            try
            {
                result = str;
                if (result == null)
                {
                    result = "NULL";
                }
            }
            catch (System.Exception e)
            {
                result = "ERROR: " + e.Message;
            }
            fields[name] = result;
        };

        add("environment", () => { return AppConfig.Selected().logEnv; });

        // Version fields appear only once the matching config has loaded.
        if (Config.GameHandle.HasConfig)
        {
            add("cmsVersion", () => { return Config.Shared.version; });
        }

        if (Config.LangHandle.HasConfig)
        {
            add("langVersion", () => { return Config.LangConfig.version; });
        }

        add("clientVersion", () => { return GameVersion.VERSION; });



        if (Session.Exists)
        {
            UserProfile profile = Session.Instance.Profile;
            if (profile != null)
            {
                addString("sessionStatus", "has profile");
                add("clide", () => { return profile.Clide; });
                add("name", () => { return profile.Name; });
                add("castleLevel", () => { return profile.CastleLevel + ""; });
                if (profile.Resources != null)
                {
                    // Adds one field per resource type, named "resource" followed by the key.
                    foreach (var resource in profile.Resources.ResourcesByType)
                    {
                        add("resource" + resource.Key, () => { return resource.Value + ""; });
                    }
                }
            }
            else
            {
                addString("sessionStatus", "no profile");
            }
        }
        else
        {
            addString("sessionStatus", "no session");
        }

        // "O" is the ISO 8601 round-trip format.
        add("clientDate", () => { return DateTime.Now.ToString("O"); });
        add("clientUtcDate", () => { return DateTime.UtcNow.ToString("O"); });
        add("clientServerTime", () => { return ServerTime.Instance.GetCurrentTime().ToString("O"); });
        add("clientServerTimeOffset", () => { return ServerTime.Instance.serverTimeMsOffset.ToString(); });
        add("deviceType", () => { return "" + SystemInfo.deviceType; });
        add("deviceModel", () => { return WolfDevice.Model; });
        add("deviceName", () => { return SystemInfo.deviceName; });
        add("deviceOS", () => { return SystemInfo.operatingSystem; });
        add("graphicsDeviceID", () => { return "" + SystemInfo.graphicsDeviceID; });
        add("graphicsDeviceName", () => { return SystemInfo.graphicsDeviceName; });
        add("graphicsDeviceVendor", () => { return SystemInfo.graphicsDeviceVendor; });
        add("graphicsDeviceVendorID", () => { return "" + SystemInfo.graphicsDeviceVendorID; });
        add("systemMemorySize", () => { return "" + SystemInfo.systemMemorySize; });
        add("graphicsMemorySize", () => { return "" + SystemInfo.graphicsMemorySize; });

        if (lastBattleId != null)
        {
            add("lastBattleId", () => { return lastBattleId; });
        }

        try
        {
            // If the network layer throws, a networkStatus field records the error and the report
            // still goes out.
            Session.Instance.Network.AddLogFields(fields);
        }
        catch (System.Exception e)
        {
            addString("networkStatus", "Error: " + e);
        }
    }

    public void Init()
    {
        UnityEngine.Debug.LogWarning("Initializing LogstashLogger");
    }

    public void Log(params object[] objects)
    {
    }

    public void Debug(params object[] objects)
    {

    }

    public void Warn(params object[] objects)
    {

    }

    public void Info(params object[] objects)
    {

    }

    public void Error(int errorCode, params object[] objects)
    {
        // A null channel means no channel field is added.
        ErrorCh(null, errorCode, objects);
    }

    public void LogCh(string channel, params object[] objects)
    {
    }

    public void DebugCh(string channel, params object[] objects)
    {
    }

    public void InfoCh(string channel, params object[] objects)
    {
    }

    public void WarnCh(string channel, params object[] objects)
    {
    }

    public static int LastErrorCode { get; private set; }

    public void ErrorCh(string channel, int errorCode, params object[] objects)
    {
        if(!SendOnError) return;
        var message = string.Join(" ", Array.ConvertAll(objects, o => "" + o));

        if (WolfLogging.IsIgnoredError(message)) return;

        // A code of -1 means no code was given, so a hash of the message text is used instead.
        errorCode = errorCode != -1 ? errorCode : Logger.CreateErrorHash(message);
        if (WolfLogging.IsIgnoredErrorCode(errorCode)) return;

        // Only consecutive repeats are dropped, so codes 5, 5, 7, 5 send 5, 7, 5. Ignored codes
        // never reach LastErrorCode, and because it starts at 0, a first report with code 0 is
        // also skipped.
        if ( LastErrorCode == errorCode ) {
            return;
        }
        LastErrorCode = errorCode;

        var fields = new Dictionary<string, string> { {"errorCode", errorCode + "" }, };
        if (channel != null)
        {
            fields["channel"] = channel;
        }
        SendMessageWithJBLog(message + "\n\n", fields);
    }
}
