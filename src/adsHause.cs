/*
 * Shows a picture on the assigned SpriteRenderer, either loaded at once from Resources or
 * downloaded as a PNG by a coroutine. Start takes the download route, so the sprite appears only
 * after the request ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class adsHause : MonoBehaviour {

     Sprite mySprite;
    public SpriteRenderer renderer; 
    void Start ()
    {
        setPicture("islamQuizIcons", true);
       
    }

    void Update()
    {

    }

 
    /// <summary>
    /// ".png" is appended only on the download route; the Resources route uses the name unchanged.
    /// </summary>
    public void setPicture (string picturePathAndName, bool isExternal)
    {
        if(!isExternal)
        {
            Debug.Log("Loading from inside");
            mySprite = Resources.Load(picturePathAndName, typeof(Sprite)) as Sprite;
 
            renderer.sprite = mySprite;
        }
        else{
            picturePathAndName = picturePathAndName+".png";
            Debug.Log("Loading from outside");    
            StartCoroutine(downloadImg("http://localhost/adshause/"+picturePathAndName ));
        }
       
    }

    IEnumerator downloadImg(string url) {
            Texture2D texture = new Texture2D(4, 4, TextureFormat.DXT1, false);
            WWW www = new WWW(url);
            yield return www;
            www.LoadImageIntoTexture (texture);
            // The rect covers the whole texture, which LoadImageIntoTexture resized to the image;
            // the pivot centres the sprite.
            Sprite image = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), new Vector2 (0.5f, 0.5f));
            renderer.sprite = image;
         
         
        }
}
