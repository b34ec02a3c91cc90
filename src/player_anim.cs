/*
 * Drives the player's Animator from a move code that AttackButton leaves in a static field,
 * charging gold and magic for each move. It also watches two shared health values each frame: a
 * loss reloads box3, and a win saves stats to PlayerPrefs, then loads box2 after a countdown. A
 * frame counter returns the animator to idle after twenty frames with no move, and Update holds
 * every step.
 */
using UnityEngine;


using UnityEngine.UI;
using UnityEngine.Audio;


public class player_anim : MonoBehaviour 
{	 
	public  Animator anim; 
   public Animation animation;
public GameObject alertwin;
 public GameObject alertdeath;
     
     public static int Timercount;  
   public Text timerKO;
   
/// <summary>
/// Counts Update calls since the last move; reaching 20 triggers the idle reset at the end of
/// Update.
/// </summary>
public int restore_timer=0;
/// <summary>
/// Seconds left before the win branch loads box2; only that branch decrements it.
/// </summary>
float delay = 13;
// The background reload of box3 after a loss, once it has been asked for.
AsyncOperation reload;
  

   void  Start (){
// Looks the Animator up on this object, replacing whatever was assigned in the inspector.
anim = GetComponent("Animator") as Animator;
}
   

   void  Update (){
       
  // Counts frames, not seconds, so the idle delay depends on frame rate.
  restore_timer+=1;
          // Codes 1 to 8 each pick one move: the branch raises that move's bool, clears the other
          // seven, charges its cost and zeroes pressed_button so one press fires once. Gold costs
          // for codes 1 to 8 are 4, 2, 2, 2, 1, 1, 2 and 6, and magic is 2 for each; code 8 with
          // 10 gold leaves 4. Any other value, including 0, changes nothing.
          var pressed  = AttackButton.pressed_button;
           if (pressed == 1) {
            anim.SetBool ("Rightblow",true);
            GoldpointLVL01.goldCount-=4;
            MagicPointLVL01.MagicCount-=2;
            anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
            anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
           	AttackButton.pressed_button = 0;
           	restore_timer=0;
   } 
   else if (pressed == 2) {
   	anim.SetBool ("Leftblow",true);
   	  GoldpointLVL01.goldCount-=2;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   	anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
   	AttackButton.pressed_button = 0;
   	restore_timer=0;
    }
     else if (pressed == 3) {
   	anim.SetBool ("SwingLeftBlow",true);
   	  GoldpointLVL01.goldCount-=2;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("MagicThrow",false);    
   	anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
   	AttackButton.pressed_button = 0;
   	restore_timer=0;
    }
     else if (pressed == 4) {
   	anim.SetBool ("MagicThrow",true); 
   	  GoldpointLVL01.goldCount-=2;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);  
   	anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
        AttackButton.pressed_button = 0;
        restore_timer=0;
    }
    else if (pressed == 5) {
   	anim.SetBool ("dogdeLeft",true);  
   	  GoldpointLVL01.goldCount-=1;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   	anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
   	AttackButton.pressed_button = 0;
   	restore_timer=0;
    }
    else if (pressed == 6) {
   	anim.SetBool ("DodgeRight",true);    
   	  GoldpointLVL01.goldCount-=1;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   	anim.SetBool ("dogdeLeft",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
   	AttackButton.pressed_button = 0;
   	restore_timer=0;
    }
    else if (pressed == 7) {
   	anim.SetBool ("JumpBack",true);
   	  GoldpointLVL01.goldCount-=2;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   	anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("Shild",false);
   	AttackButton.pressed_button = 0;
   	restore_timer=0;
    }
    else if (pressed == 8) {
   	anim.SetBool ("Shild",true);
   	 GoldpointLVL01.goldCount-=6;
          MagicPointLVL01.MagicCount-=2;
        
   	anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   	anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);
   	AttackButton.pressed_button = 0;
   	restore_timer=0;
    }
// Loss check: HealthEnemyJS.playerHealth at 90 or less raises death and opponentWin and clears the
// move bools and hit counters.
if (HealthEnemyJS.playerHealth<=90 )
    {
    anim.SetBool ("BackToMain",true);
   anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false); 
   anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);      
	 	anim.SetBool ("Shild",false);
	 	anim.SetInteger ("playerhitmax",0);
   	anim.SetInteger ("playerhit1",0);
   	anim.SetInteger ("playerhit2",0);
   	anim.SetInteger ("playerhit3",0);
   	anim.SetBool ("backtomainE",false);
     anim.SetBool ("opponentWin",true);
    anim.SetBool ("opponentDeath",false);
anim.SetBool("death",true);
      // box3 is reloaded in the background once when it is current, and loaded directly
      // otherwise.
      if (reload == null && Application.loadedLevelName == "box3") reload = Application.LoadLevelAsync (Application.loadedLevelName);
if (Application.loadedLevelName != "box3")
    Application.LoadLevel("box3");
    // 50 still passes the 90-or-less test, so while this scene stays loaded the branch repeats
    // each frame; the null check on reload keeps the background load from starting twice.
    HealthEnemyJS.playerHealth=50;
    }
    // Win check on HealthPlayerJS.enemyHealth, mirroring the loss branch with win and
    // opponentDeath raised.
    if (HealthPlayerJS.enemyHealth<=90 )
    {
    
    anim.SetBool ("BackToMain",true);
   anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);      
	 	anim.SetBool ("Shild",false);
	 	anim.SetInteger ("playerhitmax",0);
   	anim.SetInteger ("playerhit1",0);
   	anim.SetInteger ("playerhit2",0);
   	anim.SetInteger ("playerhit3",0);
   	anim.SetBool ("backtomainE",false);
     anim.SetBool ("opponentWin",false);
   anim.SetBool("win",true);
   
         anim.SetBool ("opponentDeath",true);
   
 // Puts the win alert at the world origin and lifts the death alert to height 4500.
 alertwin.transform.position=new Vector3(0,0,0);
         alertdeath.transform.position=new Vector3(0,4500,0);
    
    // Stats are written on every frame the win branch runs, with HEALTH taken from
    // HealthEnemyJS.playerHealth.
    PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);

        PlayerPrefs.SetInt("GOLD",GoldpointLVL01.goldCount);
        PlayerPrefs.SetInt("JEMS",jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("MAGIC",MagicPointLVL01.MagicCount);

   
    // Counts down 13 seconds of frame time, about 780 frames at 60 fps. Clamping to 0 keeps it
    // expired, so each later frame loads box2 unless box2 is already current.
    delay -= Time.deltaTime;
    if (delay <= 0){
      delay = 0;
      if (Application.loadedLevelName != "box2")
    Application.LoadLevel("box2");
    }
    
    }
    
    // Twenty frames after the last move, about a third of a second at 60 fps, the move, hit and
    // outcome flags are cleared and BackToMain is set. Zeroing restore_timer means the equality is
    // met again only after another twenty quiet frames.
    if (restore_timer==20){
 anim.SetBool ("BackToMain",true);
   anim.SetBool ("Rightblow",false);anim.SetBool ("Leftblow",false);anim.SetBool ("SwingLeftBlow",false);anim.SetBool ("MagicThrow",false);    
   anim.SetBool ("dogdeLeft",false);anim.SetBool ("DodgeRight",false);anim.SetBool ("JumpBack",false);anim.SetBool ("Shild",false);
   anim.SetBool("death",false);
   anim.SetBool("win",false);
   anim.SetBool ("headrighthit",false);anim.SetBool ("headlefthit",false);
   anim.SetInteger ("playerhitmax",0);
   	anim.SetInteger ("playerhit1",0);
   	anim.SetInteger ("playerhit2",0);
   	anim.SetInteger ("playerhit3",0);anim.SetBool ("playerhitmid",false);
   anim.SetBool ("opponentDeath",false);
   anim.SetBool ("opponentWin",false);
   	anim.SetBool ("eheadlefthit",false);anim.SetBool ("eheadrighthit",false);
   // Also sends the opponent back to its idle and start states.
   anim.SetBool ("backtomainE",true);
    anim.SetBool ("startE",true);
    restore_timer=0;
    }
  
     
       	
	    

	}	
}
