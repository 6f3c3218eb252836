/*
 * Sends the current version number to a version server as a POST request and turns the JSON
 * reply's "status" field into the main menu's UI state: forced update, normal update, or no
 * change. One static handler instance is created on demand and passed to the request coroutine as
 * its callback. It is cleared after a normal, unrecognized or failed reply, so a later call builds
 * a new one.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GetVersion : HttpResponseHandler{
    private static GetVersion getVersion;
    // VERSION_URL, when set, points the check at another server (this machine's, say).
    private static string versionUrl = System.Environment.GetEnvironmentVariable("VERSION_URL") ?? "http://version-server.example:8080/MadCar/getVersionMadCar.jsp";
    public static  void getVersionNumber (string versionNo){
        Dictionary<string,string> parameters = new Dictionary<string,string>();
        parameters.Add("currentVersion",versionNo);
        if(getVersion == null){
            getVersion = new GetVersion();
        }
        // The request runs as a coroutine on Request.request, so this returns before any reply
        // arrives, and onSuccess or onFailure is called later with the response body.
        Request.request.StartCoroutine(Request.sendPostRequest(versionUrl,parameters,getVersion));
    }
    public void onSuccess(string data) {
        Debug.Log("GetVersion force upgrade:" + data.Trim());
        // The body is trimmed before parsing, so leading or trailing whitespace and newlines never
        // reach the JSON parser.
        JsonData versionData = JsonMapper.ToObject(data.Trim());
        //force upgrade
        if(versionData["status"].Equals("force")){	
            Debug.Log(versionData["status"]);
            MainMenuScript.uistate = UiState.FORCEUPDATE;
            return;
        }
        //normal upgrade
        if(versionData["status"].Equals("normal")){
            Debug.Log(versionData["status"]);
            MainMenuScript.uistate = UiState.NORMALUPDATE;
        }
        else{
            Debug.Log(versionData["status"]);
        }
        getVersion = null;
    }
    
    public void onFailure(string data) {
        Debug.Log("GetVersion Failed:" + data);
        getVersion = null;	
    }
}
