/*
 * Opens the ranking page in the browser on Awake, then in Start sends the stored player name to
 * the ranking script, waits for the request, and loads gameScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WWWRanking : MonoBehaviour {

	/// <summary>
	/// Ends with "?" so the escaped player name becomes the whole query string.
	/// </summary>
	string url = "http://www.score-board.example/ranking/kakikae.cgi?";

	string usrName = string.Empty;

	void Awake () {

		//ランキングサイトを開く
		Application.OpenURL("http://www.score-board.example/ranking/ranking.cgi");

	}

	//www通信
	IEnumerator Start () {
		
		//www通信の設定　ランキングにプレイヤー名を渡している
		WWW www =  new WWW(url + System.Uri.EscapeDataString(PlayerPrefs.GetString("Player_Name")));

		//通信が終わってからシーンを移動
		yield return www;
		
		Application.LoadLevel("gameScene");
	}

	void UpDate () {
	}
	

}
