/*
 * Shows a loading screen with the title and loading textures sized relative to an 800 by 1280
 * reference layout. Half a second later it loads the scene named by the static scenename, which
 * must be set before this component starts.
 */
using UnityEngine;
using System.Collections;

public class loading : MonoBehaviour {
    public GUITexture Loading;
    public GUITexture Title;
    public static string scenename;
    float buildTexPageWidth = 800f;
    float buildTexPageHeight = 1280f;
	// Use this for initialization
	void Start () {
 
        Loading = GUIUtils.FindAndFit("Loading");
        // Title is not looked up here, so it must already be assigned.
        GuiTextureSizer(Title, 707f, 318f);
        GuiTextureSizer(Loading, 350f, 159f);
        
        StartCoroutine(Wait());
	}
	
	// Update is called once per frame
	void Update () {
        
	}

    private void GuiTextureSizer(GUITexture texture, float textureWidth, float textureHeight)
    {
        // On a 400-pixel-wide screen, a 350-wide texture becomes 350/800 × 400 = 175 pixels, with
        // its inset anchored at 0,0.
        texture.pixelInset = new Rect(
            0,
            0,
        Screen.width * (textureWidth / buildTexPageWidth),
        Screen.height * (textureHeight / buildTexPageHeight)
       );
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel(scenename);
    }
}
