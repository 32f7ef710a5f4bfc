/*
 * Component with an ArrayList queue, a PackedSprite and showing and activated flags. It takes
 * GameMessageType values through AddGameMessage, offers activate and deactivate calls, and has
 * private steps for the next message.
 */
using UnityEngine;
using System.Collections;

public class GameMessageController : MonoBehaviour {
	private ArrayList gameMessageQueue;
	PackedSprite packedSprite;
	
	private bool isShowingGameMessage;
	private bool isActivated;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	public void AddGameMessage(GameMessageType gameMessageType) {}
	public void ActivateGameMessage() {}
	public void DeactivateGameMessage() {}
	
	private void ShowNextMessage() {}
	
	private void ReadyForNextMessage() {}
}
