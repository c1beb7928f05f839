/*
 * Instance searches the scene for a T on every get, and adds a new T to a new GameObject named
 * after T when none is found.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour {
	public static T Instance {
		get {
		return FindObjectOfType(typeof (T)) as T ?? new GameObject(typeof (T).Name).AddComponent<T>();
		}
	}
}
