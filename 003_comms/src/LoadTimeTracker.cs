/*
 * Times named operations and their memory growth in a static table keyed by name, optionally
 * passing each finished duration to an analytics callback. StartAnalyticRecord creates or reuses a
 * record and starts it, and EndAnalyticRecord closes it. A record keeps its count, total and
 * maximum time and its first and maximum memory until ClearRecords empties the table. CancelTimer
 * drops a running measurement without recording it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Stopwatch = System.Diagnostics.Stopwatch;

public class LoadTimeTracker {
    /// <summary>
    /// Receives the record name and the elapsed milliseconds; when null, nothing is sent.
    /// </summary>
    public static System.Action<string, float> AnalyticsDelegate;
    private static Dictionary<string, PerformanceRecord> NameToRecord = new Dictionary<string, PerformanceRecord>();
    

    private class PerformanceRecord {
        public string Name;
        public System.DateTime StartTime;
        public float FirstTimeTaken;
        public float MaxTimeTaken;
        public float FirstTimeMem;
        public float TotalTimeTaken;
        public float MaxMem;
        public float MaxMemIncrease;
        public int Count;
        private float startMem;
        private bool inprogress = false;
        public StackTrace StackTrace;
        public bool SendToAnalytics;

        public PerformanceRecord(string name) {
            this.Name = name;
        }
        public void Start() {
            // A Start while already running is ignored, so the earlier StartTime and startMem stay
            // in force.
            if (!inprogress) {
                inprogress = true;
                StartTime = System.DateTime.Now;
                startMem = Profiler.GetTotalAllocatedMemory();
            }
        }

        public void Cancel () {
            // Only clears the running state, so the following End records nothing.
            inprogress = false;
        }

        public void End() {
            if (inprogress) {
                inprogress = false;
                float time = (float)(System.DateTime.Now - StartTime).TotalMilliseconds;
                uint mem = Profiler.GetTotalAllocatedMemory();
                // Count is 0 only at the first completed measurement, so FirstTimeTaken and
                // FirstTimeMem come from that run alone.
                if (Count == 0) {
                    FirstTimeTaken = time;
                    FirstTimeMem = mem;
                }

                // This difference is negative when memory fell, e.g. 100,000 at start and 80,000
                // at end gives -20,000; MaxMemIncrease starts at 0, so drops never raise it.
                float nmem = mem - startMem;
                MaxMem = Mathf.Max(MaxMem, mem);
                MaxTimeTaken = Mathf.Max(MaxTimeTaken, time);
                MaxMemIncrease = Mathf.Max(MaxMemIncrease, nmem);
                TotalTimeTaken += time;
                Count++;
                if (SendToAnalytics && AnalyticsDelegate != null) {
                    AnalyticsDelegate(Name, time);
                }
            }
        }
    }

    public static void StartAnalyticRecord(string name, bool firstTimeOnly = false) {
        var record = StartRecord(name, firstTimeOnly);        
        if (record != null) {
            record.SendToAnalytics = true;
        }
    }
    public static void EndAnalyticRecord(string name) {
        if (NameToRecord.ContainsKey(name)) {
            NameToRecord[name].End();
        }
    }

    public static void StartDebugRecord(string name, bool firstTimeOnly = false) {
    }

    public static void EndDebugRecord(string name) {
    }
    private static PerformanceRecord StartRecord(string name, bool firstTimeOnly) {
        PerformanceRecord rec;
        if (NameToRecord.ContainsKey(name)) {
            // Once a name exists, a first-time-only start returns null without restarting it, and
            // the record keeps its earlier SendToAnalytics flag.
            if (firstTimeOnly) {
                return null;
            }
            rec = NameToRecord[name];

        } else {
            rec = new PerformanceRecord(name);
            NameToRecord[name] = rec;
        }
        rec.Start();
        return rec;
    }
    public static void ClearRecords() {
        NameToRecord.Clear();
    }

    public static void CancelTimer(string name) {
        if (NameToRecord.ContainsKey(name)) {
            NameToRecord[name].Cancel();
        }
    }
    
    public static string GetLoadTimesReport(bool tabbed = false) {
        return string.Empty;
    }
	
}
