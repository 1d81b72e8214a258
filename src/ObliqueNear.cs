using UnityEngine;

[System.Serializable]
public class ObliqueNear : MonoBehaviour {

	public Transform plane;
	
	// Calculates an oblique near-plane matrix for this camera based on the given plane
	public Matrix4x4 CalculateObliqueMatrix( Matrix4x4 projection, Vector4 clipPlane ) {
		
		// Calculate the clip-space corner point oppossite the clipping plane,
		// as well as transform the clip plane into clip-space
		Vector4 q = projection.inverse * new Vector4(
			Mathf.Sign(clipPlane.x),
			Mathf.Sign(clipPlane.y),
			1.0F,
			1.0F
			);
		Vector4 c = clipPlane * (2.0F / (Vector4.Dot (clipPlane, q)));
		
		// third row = clip plane - fourth row
		projection[2] = c.x - projection[3];
		// Indices 2, 6, 10 and 14 form the third row, because Unity matrices index column-major.
		projection[6] = c.y - projection[7];
		projection[10] = c.z - projection[11];
		projection[14] = c.w - projection[15];
		
		return projection;
	}
	
	void OnPreCull(){
		Matrix4x4 projection = camera.projectionMatrix;
		Matrix4x4 m = camera.worldToCameraMatrix;
		
		// Only the plane's position is used. The normal is always world down, so rotating the
		// plane object has no effect.
		Vector3 cpos = m.MultiplyPoint( plane.position );
		Vector3 cnormal = m.MultiplyVector( -Vector3.up ).normalized;
		
		Vector4 cplane = cnormal;
		cplane.w = -Vector3.Dot( cnormal, cpos );
		
		camera.projectionMatrix = CalculateObliqueMatrix( projection, cplane );
	}

}
