/*
 * Scales the object so its bounds width equals XMaxSize percent of the screen width. It does so at
 * Awake and, unless calulateStartOnly is set, on every FixedUpdate.
 */
using UnityEngine;

/// <summary>
/// X scale modifayer.
/// </summary>
public class XScaleModifayer : MonoBehaviour 
{
    public bool scaleDownOnly = false;
    public bool calulateStartOnly = false;
	
    public float XMaxSize = 10f;
	
	void Awake () 
    {
        Calculate();
	}
	
	void FixedUpdate () 
    {
        if (!calulateStartOnly)
            Calculate();
	}
	
    public void Calculate()
    {
        Rect bounds = PreviewScreenUtil.getObjectBounds(this.gameObject);
        // With XMaxSize 10 on a 1280-pixel screen, the target is 128.
        float XSize = Screen.width / 100f * XMaxSize;

        if (bounds.width < XSize && scaleDownOnly)
            return;

        // The factor multiplies the current scale, so it is 1 once the width matches.
        float scale = XSize / bounds.width;

        transform.localScale *= scale;
    }
}
