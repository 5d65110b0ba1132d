/*
 * Places a GameObject or Transform at one of nine screen anchors, offset in pixels, while keeping
 * its depth from the camera. The overloads fill in a zero offset and Camera.main as defaults, and
 * each one forwards to DoScreenPlacement, which turns a screen point into a world position with
 * ScreenToWorldPoint.
 */
using UnityEngine;

public static class ScreenPlacementExtension {
	
	public static void ScreenPlacement(this GameObject target, ScreenPosition position)
	{
		target.transform.DoScreenPlacement(position,Vector2.zero,Camera.main);
	}
	
	public static void ScreenPlacement(this GameObject target, ScreenPosition position, Camera renderingCamera)
	{
		target.transform.DoScreenPlacement(position,Vector2.zero,renderingCamera);
	}
	
	public static void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge)
	{
		target.transform.DoScreenPlacement(position,pixelsFromEdge,Camera.main);
	}
	
	public static void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
	{
		target.transform.DoScreenPlacement(position,pixelsFromEdge,renderingCamera);
	}
	
	
	
	
	
	
	public static void ScreenPlacement(this Transform target, ScreenPosition position)
	{
		target.DoScreenPlacement(position,Vector2.zero,Camera.main);
	}
	
	public static void ScreenPlacement(this Transform target, ScreenPosition position, Camera renderingCamera)
	{
		target.DoScreenPlacement(position,Vector2.zero,renderingCamera);
	}
	
	public static void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge)
	{
		target.DoScreenPlacement(position,pixelsFromEdge,Camera.main);
	}
	
	public static void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
	{
		target.DoScreenPlacement(position,pixelsFromEdge,renderingCamera);
	}
	
	
	
	
	/// <summary>
	/// Depth is the target's z minus the camera's z. For a camera at z=-10 and a target at z=0 the
	/// depth is 10, so the target keeps its z. This matches the distance ScreenToWorldPoint expects
	/// only when the camera looks along +z. Any position value not matched below leaves the target
	/// at the world origin.
	/// </summary>
	private static void DoScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
	{
		Vector3 newWorldPosition = Vector3.zero;
		float screenDepth = -renderingCamera.transform.position.z + target.position.z;		
		
		switch(position)
		{
	        case(ScreenPosition.UpperLeft):          
	            // Unity screen y grows upward, so the top rows subtract the offset from
	            // Screen.height. X is measured inward from the nearer side edge, and the middle
	            // column adds x to the centre.
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, screenDepth));
	            break;			
			
			case(ScreenPosition.UpperMiddle):
	            // Screen.width/2 is integer division: a width of 1025 gives 512.
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width/2 + pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, screenDepth));
	            break;			
			
			case(ScreenPosition.UpperRight): 
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, screenDepth));
	            break;			
			
			
			


	        case(ScreenPosition.Left):           
	            // The centre row subtracts y from the half height, so a positive offset moves the
	            // target down.
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height/2 - pixelsFromEdge.y, screenDepth));
	            break;			
			
			case(ScreenPosition.Middle):
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width/2 + pixelsFromEdge.x, Screen.height/2 - pixelsFromEdge.y, screenDepth));
	            break;			
			
			case(ScreenPosition.Right):          
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height/2 - pixelsFromEdge.y, screenDepth));
	            break;			
			
			
			


	        case(ScreenPosition.LowerLeft):          
	            // The bottom row measures y up from the lower edge.
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, pixelsFromEdge.y, screenDepth));
	            break;			
			
			case(ScreenPosition.LowerMiddle):
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width/2 + pixelsFromEdge.x, pixelsFromEdge.y, screenDepth));
	            break;			
			
			case(ScreenPosition.LowerRight): 
	            newWorldPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, pixelsFromEdge.y, screenDepth));
	            break;					
		}
		
		
		target.position = newWorldPosition;
	}
}
