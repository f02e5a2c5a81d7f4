/*
 * Loads the scene at build index 1 when LoadLevel is called.
 */
using UnityEngine;

[System.Serializable]
public class OnClickLoad : MonoBehaviour
{
	public virtual void LoadLevel(){
	Application.LoadLevel(1);
	}
}
