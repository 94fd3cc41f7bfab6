// Stands in for CharacterMotor of Unity's Standard Assets: only the member that move.cs sets.
using UnityEngine;

public class CharacterMotor : MonoBehaviour {
	public Vector3 inputMoveDirection;
}
