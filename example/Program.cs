// The start: does the host's part. It plays the chair scene, then the interior scene, whose
// frames it runs, one a line of standard input holding the key that the line names.
using System;
using UnityEngine;

var chair = new csChair { TextView = new TextMesh() };
AndroidJavaObject.methods["RequestMessage"] = () => chair.SendMessage("OnMessageReceived", args);
chair.SendMessage("Start");
Console.WriteLine("TextView: " + chair.TextView.text);

var interior = new csInterior();
AndroidJavaObject.methods["RequestMessage"] = () => interior.SendMessage("OnMessageReceived", string.Join(" ", args));
interior.SendMessage("Start");
Application.quitting += () =>
{
    Console.WriteLine("quit");
    Environment.Exit(0);
};
string line;
while ((line = Console.ReadLine()) != null)
{
    Enum.TryParse(line, out Input.held);
    interior.SendMessage("Update");
}
