/*
 * Downloads a JSON config through a coroutine, parses it with LitJson and copies its integer
 * "enable" field into the static enableValue, printing any failures.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using UnityEngine.SceneManagement;

public class JsonHand : MonoBehaviour {

    string jsonData;
    JsonData itemData;
    /// <summary>
    /// Holds its default or earlier value until a fetched document parses with an integer "enable".
    /// </summary>
    public static int enableValue;
	// Use this for initialization
	void Start () {
        
        try
        {
            string url = "http://appconfig.example/cookiebrust.json";    
		    WWW www = new WWW (url);
            StartCoroutine(WaitForRequest(www));

        }
        catch(System.Exception e) {
            print(e.ToString());
           
        }
		

	}
    IEnumerator WaitForRequest(WWW www)
    {
        print("check");
        // Suspends the coroutine until the download finishes or fails.
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            jsonData = www.text;
        }
        try
        { 
        itemData = JsonMapper.ToObject(jsonData);
            // A missing or non-integer "enable" throws here and is only printed.
            enableValue = (int)itemData["enable"];
            Debug.Log("Value: " + itemData["enable"]);
        }
        catch (System.Exception e)
        {
            print(e.ToString());
           
        }
        // check for errors
        if (www.error == null)
        {

            Debug.Log("WWW Ok!: " + www.data);
        }
        else
        {
            Debug.Log("WWW Error: " + www.error);
        }
        www.Dispose();
    }

	
	// Update is called once per frame
	void Update () {
	
	}

    void IfError()
    {
        
    }
}
