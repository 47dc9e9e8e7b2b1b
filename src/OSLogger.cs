/*
 * Writes timestamped messages to the Unity console and appends them to OSLog.txt in the persistent
 * data folder. A lazily created singleton that survives scene loads holds the writer. The writer
 * is opened in Awake and closed in OnDestroy.
 */
using System.IO;
using UnityEngine;

public class OSLogger : MonoBehaviour
{
    private static OSLogger _Instance = null;
    public static OSLogger Instance
    {
        get
        {
            if (_Instance == null)
            {
                // AddComponent runs Awake at once, so OutputStream exists before Log writes to it.
                _Instance = new GameObject { name = "OSLogger" }.AddComponent<OSLogger>();
                DontDestroyOnLoad(_Instance);
            }
            return _Instance;
        }
    }

    StreamWriter OutputStream;

    void Awake()
    {
        Debug.LogError("Opening log file: " + Application.persistentDataPath + "/OSLog.txt");

        OutputStream = new StreamWriter(Application.persistentDataPath + "/OSLog.txt", true) { AutoFlush = true };
    }

    public static void Log(string message)
    {
        var time = System.DateTime.Now;
        // A message at 9:05:03 becomes "[9:05:03] text", because "H" gives a 24-hour hour with no
        // leading zero.
        message = string.Format("[{0:H:mm:ss}] {1}", time, message);
        Debug.Log(message);

        Instance.OutputStream.WriteLine(message);
    }

    void OnDestroy()
    {
        if (OutputStream != null)
        {
            OutputStream.Close();
            OutputStream = null;
        }
    }
}
