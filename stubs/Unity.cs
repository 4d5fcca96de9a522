#!/usr/bin/env dotnet
#:include ../src/*.cs
#:property Nullable=disable
// A stand-in for Unity.
using static System.Reflection.BindingFlags;
using UnityEngine;
var life = new GameObject("life").AddComponent<UnityEngine.UI.Text>();
var controller = new GameObject("UIcontroller").AddComponent<UITriger>();
var truck = new GameObject("truck").AddComponent<ObjectCounterTruck>();
void Call(string method, params object[] arguments) => typeof(ObjectCounterTruck).GetMethod(method, NonPublic | Instance).Invoke(truck, arguments);
Call("Start");
foreach (var tag in args) {
	Call("OnTriggerExit", new GameObject(tag) { tag = tag }.AddComponent<Collider>());
	Console.WriteLine(life.text);
}
Console.WriteLine(controller.flag);
namespace UnityEngine {
	public class Component {
		static List<Component> made = [];
		public GameObject gameObject;
		public Component() { made.Add(this); gameObject = this as GameObject; }
		public static GameObject Find(string name) => made.OfType<GameObject>().First(found => found.name == name);
		public T GetComponent<T>() => made.FindAll(found => found.gameObject == gameObject).OfType<T>().First();
	}
	public class GameObject(string name) : Component {
		public string name = name, tag;
		public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
	}
	public class MonoBehaviour : Component { public void StartCoroutine(System.Collections.IEnumerator routine) { while (routine.MoveNext()) ; } }
	public class Collider : Component;
	public record AudioClip(string name);
	public record WaitForSeconds(float seconds);
	public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Console.WriteLine("plays " + clip.name); }
	public class Resources { public static object Load(string path) => new AudioClip(path); }
	public class PlayerPrefs { public static void SetString(string key, string value) { } }
	namespace UI { public class Text : Component { public string text; } }
}
