/*
 * Controls the player object for one level. It stays paused at first, then turns 90 degrees and
 * slides along its local -X axis on every "a" press or single tap in the lower part of the screen.
 * Colliding with any wall named Wall1 to Wall16 restores the start position, facing and all five
 * coins. Collecting the five coins pauses the game, reveals the next-level button, stores an
 * unlock flag and reports an achievement. State is kept in static fields, so other classes can
 * inspect or set pause, movement and coin count.
 */
using UnityEngine;
using UnityEngine.UI;

public class Movement15 : MonoBehaviour{
public GameObject nextLevelButton;
public GameObject homeButton;
public AudioSource CoinSound;
public AudioSource Music;
public AudioSource LevelCompleted;
public GameObject Coin1;
public GameObject Coin2;
public GameObject Coin3;
public GameObject Coin4;
public GameObject Coin5;
/// <summary>
/// Filled in by Start after the colour and audio setup and used only by ResetPosition.
/// </summary>
private Vector3 startPos1;
public float moveSpeed = 1f;
/// <summary>
/// Shared static counter; 5 is the completion value that Update and OnCollisionEnter check for.
/// </summary>
public static int coins;
public static bool Paused = false;
public static bool Go;

public void ResetPosition()
{
transform.position = startPos1;
Go = false;
// Unlike the facing reached by turning, this sets a fixed 90-degree rotation about Y.
transform.rotation=Quaternion.AngleAxis(90, Vector3.up);

Coin1.SetActive(true);
Coin2.SetActive(true);
Coin3.SetActive(true);
Coin4.SetActive(true);
Coin5.SetActive(true);

coins = 0;
}


public void CoinStuff()
{
coins = coins + 1;
CoinSound.Play();
}

void OnCollisionEnter(Collision col){

// Exact name comparison: a renamed copy such as a duplicated wall with a suffix would not trigger
// a reset.
if (col.gameObject.name == "Wall1"){
ResetPosition();
}

if(col.gameObject.name == "Wall2"){
ResetPosition();
}

if(col.gameObject.name == "Wall3"){
ResetPosition();
}

if(col.gameObject.name == "Wall4"){
ResetPosition();
}

if(col.gameObject.name == "Wall5"){
ResetPosition();
}

if(col.gameObject.name == "Wall6"){
ResetPosition();
}

if(col.gameObject.name == "Wall7"){
ResetPosition();
}

if(col.gameObject.name == "Wall8"){
ResetPosition();
}

if(col.gameObject.name == "Wall9"){
ResetPosition();
}

if(col.gameObject.name == "Wall10"){
ResetPosition();
}

if(col.gameObject.name == "Wall11"){
ResetPosition();
}

if(col.gameObject.name == "Wall12"){
ResetPosition();
}

if(col.gameObject.name == "Wall13"){
ResetPosition();
}

if(col.gameObject.name == "Wall14"){
ResetPosition();
}

if(col.gameObject.name == "Wall15"){
ResetPosition();
}
if(col.gameObject.name == "Wall16"){
ResetPosition();
}


if(col.gameObject.name == "Coin1"){
CoinStuff();
// Hiding the coin prevents repeat counting; ResetPosition is the only place that shows it again.
Coin1.SetActive(false);
}

if(col.gameObject.name == "Coin2"){
CoinStuff();
Coin2.SetActive(false);
}

if(col.gameObject.name == "Coin3"){
CoinStuff();
Coin3.SetActive(false);
}

if(col.gameObject.name == "Coin4"){
CoinStuff();
Coin4.SetActive(false);
}

if(col.gameObject.name == "Coin5"){
CoinStuff();
Coin5.SetActive(false);
}

// Evaluated after the coin checks in the same call, so the completion sound starts on the fifth
// pickup.
if(coins == 5){
LevelCompleted.Play();
}

}

// Use this for initialization
void Start () {

// Every check that matches replaces the previous colour, so the final matching flag decides the
// result.
if(PlayerPrefs.GetInt("whiteCubeSelected") == 1){
GetComponent<Renderer>().material.color=new Color32(149,149,149,255);
}

if (PlayerPrefs.GetInt ("blackCubeSelected") == 1) {
	GetComponent<Renderer>().material.color = new Color32(0,0,0,255);
}

if (PlayerPrefs.GetInt ("blueCubeSelected") == 1) {
	GetComponent<Renderer>().material.color = new Color32(0,0,255,255);
}

if (PlayerPrefs.GetInt ("greenCubeSelected") == 1) {
	GetComponent<Renderer>().material.color = new Color32(0,255,0,255);
}

if (PlayerPrefs.GetInt ("lightblueCubeSelected") == 1) {
	GetComponent<Renderer>().material.color = new Color32(0,202,255,255);
}

if (PlayerPrefs.GetInt ("orangeCubeSelected") == 1) {
	GetComponent<Renderer>().material.color = new Color32(255,127,0,255);
}

if (PlayerPrefs.GetInt ("pinkCubeSelected") == 1) {
	GetComponent<Renderer>().material.color = new Color32(255,0,255,255);
}


nextLevelButton.SetActive(false);
homeButton.GetComponent<Button>().interactable = false;

// A value of 1 mutes the coin and completion sounds and 0 unmutes them; other values change
// nothing.
if(ForSoundButton.Sound == 1){
CoinSound.mute = true;
LevelCompleted.mute = true;
}

if(ForSoundButton.Sound == 0){
CoinSound.mute = false;
LevelCompleted.mute = false;
}

if(ForSoundButton.Music == 1){
Music.mute = true;
}

if(ForSoundButton.Music == 0){
Music.mute = false;
}
coins = 0;
Go = false;
// With Paused true, Update sets timeScale to 0 from the first frame.
Paused = true;

startPos1 = transform.position;
}
// Update is called once per frame
void Update () {

// Nothing clears the count here, so this block repeats each frame after completion.
if(coins == 5){
GameObject.Find("ZoomOutButton").GetComponent<Button>().interactable = false;
GameObject.Find("ZoomInButton").GetComponent<Button>().interactable = false;
Paused = true;
nextLevelButton.SetActive(true);
Go = false;
// Writes the unlock flag for the next level.
PlayerPrefs.SetInt("level16",1);
// unlocks achievement (achievement id, percent complete, callback)
Social.ReportProgress("ACHIEVEMENT_ID_LEVEL15", 100.0f, (bool success) => { });
}

if(Go == false && Music.isPlaying == false){
Music.Play();
}


if(Go == true){
Time.timeScale = 1;
// Speed is moveSpeed * 8 units per second, so a moveSpeed of 2 gives 16 units per second.
transform.position -= transform.right * Time.deltaTime * moveSpeed * 8;
}


// Stopping time freezes all deltaTime-driven motion, and BiggerSmaller1 receives the same pause
// state.
if(Paused){
Music.Pause();
Time.timeScale = 0;
BiggerSmaller1.Paused = true;
homeButton.GetComponent<Button>().interactable = false;
}

if(Paused == false){
Time.timeScale = 1;
BiggerSmaller1.Paused = false;
Music.UnPause();
homeButton.GetComponent<Button>().interactable = true;
}

if (Input.GetKeyDown("a") && !Paused) {

transform.Rotate(0,90,0);
Go = true;

}

if(Input.touchCount == 1){
if(Input.GetTouch(0).phase == TouchPhase.Began){
// Only touches in the lower 80% of the screen count, e.g. below y = 1600 on a 2000-pixel-high
// display.
if(Input.GetTouch(0).position.y < Screen.height*0.8 && !Paused){

transform.Rotate(0,90,0);
Go = true;
}
}
}

}
}
