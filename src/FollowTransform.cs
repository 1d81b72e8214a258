using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour {
    
    public Transform targetTransform;  //목표로 설정할 Transform
    public bool faceForward;  //이동 방향에서 바라 볼 것인가

    private Transform thisTransform;  //움직일 대상

    //첫번째 프레임 갱신 전데 실행시킬 초기화 함수
    public void Start() {
        thisTransform = transform;
    }

    //프레임 갱신에 실행
    public void Update() {
        // Position is copied every frame with no smoothing. targetTransform must be assigned, or
        // this throws.
        thisTransform.position = targetTransform.position;
        if (faceForward) thisTransform.forward = targetTransform.forward;
    }
}
