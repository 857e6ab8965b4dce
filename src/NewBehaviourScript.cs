using UnityEngine;

/// <summary>
/// Component with empty Start and Update hooks; attaching it changes no behaviour.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
