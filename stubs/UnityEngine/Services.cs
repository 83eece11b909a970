// Stand-ins of the engine's analytics and advertisement services. Analytics prints each event;
// the ad service always has a video ready and reports it as watched to the end.
using System;
using System.Reflection;

namespace UnityEngine.Analytics
{
    /// <summary>Sends the event named in eventName.</summary>
    public class AnalyticsTracker : MonoBehaviour
    {
        public string eventName;
        public void TriggerEvent() { Analytics.Send(eventName, null, null); }
    }

    /// <summary>Sends eventName with the current values of the named fields of source.</summary>
    public class AnalyticsEventTracker : MonoBehaviour
    {
        public string eventName;
        public Component source;
        public string[] parameters = new string[0];
        public void TriggerEvent() { Analytics.Send(eventName, source, parameters); }
    }

    public static class Analytics
    {
        internal static void Send(string eventName, object source, string[] parameters)
        {
            string text = "[analytics] " + eventName;
            if (source != null)
            {
                foreach (string p in parameters)
                {
                    FieldInfo f = source.GetType().GetField(p, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    text += " " + p + "=" + f?.GetValue(source);
                }
            }
            Console.WriteLine(text);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool IsReady(string placementId) { return true; }
        public static void Show(string placementId, ShowOptions options)
        {
            Console.WriteLine("[ad] " + placementId + " shown");
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
