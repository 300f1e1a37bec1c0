/*
 * Fills every pixel of a new texture of the given size with one color and uploads it, ready for
 * drawing.
 */
using UnityEngine;

public class CustomEditorUtils : MonoBehaviour
{
    public static Texture2D MakeTex(int width, int height, Color col)
    {
        Color[] pix = new Color[width * height];
        for (int i = 0; i < pix.Length; i++)
            pix[i] = col;
        Texture2D result = new Texture2D(width, height);
        result.SetPixels(pix);
        result.Apply();
        return result;
    }
}
