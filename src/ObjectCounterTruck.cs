/*
 * Counts stone- or wood-tagged objects leaving this trigger against three lives and shows the
 * count in the "life" text; at zero it plays a clip, then after 1.5 seconds stores a loss and
 * raises the UI controller's flag.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class ObjectCounterTruck : MonoBehaviour {
	private Text lifeText;
	private AudioSource aud;
	private int lifes = 3;
	public AudioClip strr;

	void Start () {
		gameObject.AddComponent<AudioSource>();
		aud = GetComponent<AudioSource>();
		strr = Resources.Load("strr") as AudioClip;
		lifeText = GameObject.Find("life").GetComponent<Text>();
	}
	
	private void OnTriggerExit(Collider other) {
		// Once lives reach zero, further exits are ignored, so the sound and coroutine start only
		// once.
		if (lifes != 0 && (other.gameObject.tag == "stone" || other.gameObject.tag == "wood")) {
			if (lifes != 0)
				lifes--;
			if (lifeText.text != "0")
				lifeText.text = "   " + lifes.ToString();
			if (lifes == 0) {
				aud.PlayOneShot(strr);
				StartCoroutine(wait());
			}
		}
	}

	IEnumerator wait() {
		yield return new WaitForSeconds(1.5f);
		PlayerPrefs.SetString("gameover", "lose");
		GameObject.Find("UIcontroller").GetComponent<UITriger>().flag = true;
	}
}
