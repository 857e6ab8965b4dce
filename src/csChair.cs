/*
 * Calls RequestMessage on the current Android activity at start, and OnMessageReceived appends
 * every string it is given to the TextView label.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class csChair : MonoBehaviour
{
    public TextMesh TextView;
    AndroidJavaClass pluginClass;
    AndroidJavaObject pluginInstance;

    GameObject furniture;
    int n;

    void Start()
    {
      
            pluginClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            pluginInstance = pluginClass.GetStatic<AndroidJavaObject>("currentActivity");
            pluginInstance.Call("RequestMessage");


    }


    // Update is called once per frame
    void Update()
    {
      
    }
    public void OnMessageReceived(string[] message)
    {
        for (int i = 0; i < message.Length; i++)
        {
            // The strings are joined with no separator, and any text already in the label is kept.
            TextView.text += message[i];
        }
    }
}
