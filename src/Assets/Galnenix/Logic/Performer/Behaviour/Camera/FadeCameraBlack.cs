/*
 * Draws a full-screen black texture over the GUI and fades its alpha from fromAlpha to toAlpha
 * over fadeTime seconds when triggered. Start clamps the settings. Each trigger builds the 1x1
 * texture on first use, clears done and starts the Fade coroutine, whose handle goes into the
 * result. Fade writes textureAlpha every frame and sets done at the end. OnGUI reads both, so the
 * overlay is drawn during a fade and afterwards only while the final alpha is above zero.
 */
using Galnenix;
using System.Collections;
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Camera/Fade Camera Color")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Fade Camera Color")]
public class FadeCameraBlack : Performer
{
    [SerializeField]
    private float fromAlpha = 0.0f;

    [SerializeField]
    private float toAlpha = 1.0f;

    [SerializeField]
    private float fadeTime = 1.0f;

    /// <summary>
    /// Created on the first trigger; while it is null, OnGUI draws nothing.
    /// </summary>
    private Texture2D texture;
    private float textureAlpha = 0.0f;
    /// <summary>
    /// False while a fade runs; once true with alpha 0, OnGUI stops drawing.
    /// </summary>
    private bool done;

    public void Start()
    {
        base.Start();
        // Both ends are used as alpha values, so they are kept within 0 to 1.
        fromAlpha = fromAlpha.ClampBetween0And1();
        toAlpha = toAlpha.ClampBetween0And1();
        fadeTime = fadeTime.Clamp(0, float.MaxValue);
    }

    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        if (texture == null)
            CreateTexture();
        done = false;
        // An earlier fade that is still running is not stopped here, so both coroutines write
        // textureAlpha until each one ends.
        return new TriggerResult(this, StartCoroutine(Fade(fromAlpha, toAlpha, fadeTime)));
    }

    private void CreateTexture()
    {
        texture = new Texture2D(1, 1);
        // The loops cover the single pixel of the 1x1 texture.
        for (int i = 0; i < 1; ++i)
        {
            for (int j = 0; j < 1; ++j)
            {
                texture.SetPixel(i, j, Color.black);
            }
        }
        // Apply uploads the pixel change to the GPU; without it, the black pixel would not be used
        // when drawing.
        texture.Apply();
    }

    public void OnGUI()
    {
        // Draws during a fade and afterwards only if alpha is above zero, so a fade to 0 leaves
        // nothing on screen.
        if (texture != null && (!done || textureAlpha > 0))
        {
            Color color = GUI.color;
            // DrawTexture tints by GUI.color, so setting its alpha sets the overlay's opacity.
            color.a = textureAlpha;
            GUI.color = color;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture, ScaleMode.StretchToFill);
        }
    }

    IEnumerator Fade(float from, float to, float time)
    {
        float alpha = 0.0f;
        // With time 2, rate is 0.5 per second, so alpha goes from 0 to 1 in about 2 seconds; at 60
        // fps, each frame adds about 0.0083.
        float rate = 1.0f / time;
        // The last step can pass 1, for example 0.995 + 0.0083 = 1.0033, and that value is passed
        // to Lerp.
        while (alpha < 1)
        {
            alpha += Time.deltaTime * rate;
            textureAlpha = Math.Lerp(from, to, alpha);
            yield return null;
        }

        done = true;
    }
}
