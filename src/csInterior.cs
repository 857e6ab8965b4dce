/*
 * Calls RequestMessage on the current Android activity at start, and turns each space-separated
 * word passed to OnMessageReceived into a piece of furniture. A recognised word loads the
 * Resources prefab of the same name and places it at a fixed position and rotation. On Android,
 * pressing Escape (the back button) quits the app.
 */
using UnityEngine;
using UnityEngine.Rendering;
using System;
public class csInterior : MonoBehaviour
{
    AndroidJavaClass pluginClass;
    AndroidJavaObject pluginInstance;
   
    GameObject furniture;

   public TextMesh textview;

    void Start()
    {
      
            pluginClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            pluginInstance = pluginClass.GetStatic<AndroidJavaObject>("currentActivity");
            pluginInstance.Call("RequestMessage");

    }

    // Update is called once per frame
    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Escape))
            {
                Application.Quit();
            }
        }
    }
    public void OnMessageReceived(string message)
    {
        // Splitting on single spaces means doubled spaces give empty words, which match no case
        // and are skipped.
        String[] msg = message.Split(' ');


        for (int i=0; i < msg.Length; i++)
        {
            // Matching is exact and case-sensitive, so "Sofa" is ignored, while a repeated word
            // spawns another copy at the same spot.
            if (msg[i].Equals("sofa"))
            {
                furniture = Resources.Load("sofa") as GameObject;
                Instantiate(furniture, new Vector3(3.5f, 0, 0), Quaternion.Euler(0, 270f, 0));
            }
            else if (msg[i].Equals("bed"))
            {
                furniture = Resources.Load("bed") as GameObject;
                Instantiate(furniture, new Vector3(-3, 0, -2.5f), Quaternion.Euler(0, 0, 0));
            }
            else if (msg[i].Equals("chair"))
            {
                furniture = Resources.Load("chair") as GameObject;
                Instantiate(furniture, new Vector3(1, 0, 3), Quaternion.Euler(0, 180, 0));
            }
            else if (msg[i].Equals("bookcase"))
            {
                furniture = Resources.Load("bookcase") as GameObject;
                Instantiate(furniture, new Vector3(2, 0, -4.5f), Quaternion.Euler(0, 0, 0));
            }
            else if (msg[i].Equals("table"))
            {
                furniture = Resources.Load("table") as GameObject;
                Instantiate(furniture, new Vector3(1f, 0, 0), Quaternion.Euler(0, 90f, 0));
            }
        }
    }
}
