/*
 * Holds the player's sound clips, with one parameterless method per clip. Each method plays its
 * clip once through the required AudioSource at a fixed volume scale. PlayOneShot lets the clips
 * overlap instead of cutting each other off.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[RequireComponent (typeof(AudioSource))]
public class PlayerSoundBank : MonoBehaviour {
	
	/// <summary>
	/// Movement clips: walking front, back and side, running and sliding.
	/// </summary>
	public AudioClip walk_front;
	public AudioClip walk_back;
	public AudioClip walk_side;
	public AudioClip run_front;
	public AudioClip slideleft;
	public AudioClip slideright;
	
	/// <summary>
	/// Button press clips.
	/// </summary>
	public AudioClip allButton1;
	public AudioClip allButton2;
	
	public AudioClip SplashScreen1;
	
	/// <summary>
	/// Clips for the voot footsteps, played louder than the rest.
	/// </summary>
	public AudioClip vootwalk1;
    public AudioClip vootwalk2;

	/// <summary>
	/// Combat clips for blows, punches, heavy hits, dodges, win and death.
	/// </summary>
	public AudioClip L_blow_sword;
	public AudioClip L_blow_Woosh;
	public AudioClip L_blow_actor;
	public AudioClip Left_punch;
	public AudioClip L_big_hit;
	public AudioClip L_big_hit1;
	public AudioClip L_big_hit2;
	public AudioClip L_big_dodge;
	public AudioClip L_big_dodge1;
	public AudioClip Actor_win;
	public AudioClip Actor_dead;
	
	public AudioClip particleFX01;
	public AudioClip particleFX02;
	public AudioClip particleFX03;
	
/// <summary>
/// Empty constructor; the clip fields are filled from the Inspector.
/// </summary>
public PlayerSoundBank () {
}
	
 /// <summary>
 /// Most methods use a volume scale of 0.9, which multiplies the AudioSource's own volume.
 /// </summary>
 public void walk_frontal()
    {       GetComponent<AudioSource>().PlayOneShot(walk_front, 0.9f);

    }

public void walk_backward()
     {GetComponent<AudioSource>().PlayOneShot(walk_back, 0.9f);

     }
public void walk_sideby()
 { GetComponent<AudioSource>().PlayOneShot(walk_side, 0f);

     }
public void run_man()
    {GetComponent<AudioSource>().PlayOneShot(run_front, 0.9f);

    }
	
public void slide_left()
     {GetComponent<AudioSource>().PlayOneShot(slideleft, 0.9f);

     }

public void slide_right()
    {
	 GetComponent<AudioSource>().PlayOneShot(slideright, 0.9f);
    }

public void btn_audio1()
    {
	 GetComponent<AudioSource>().PlayOneShot(allButton1, 0.9f);
    }

public void btn_audio2()
    {
	 GetComponent<AudioSource>().PlayOneShot(allButton2, 0.9f);
    }

public void SplashScreen_sound()
    {
	 GetComponent<AudioSource>().PlayOneShot(SplashScreen1, 0.9f);
    }
	
	
public void voot_walk1()
    {
	 // A scale of 2 doubles the source volume for these footsteps.
	 GetComponent<AudioSource>().PlayOneShot(vootwalk1, 2);
    }

public void voot_walk2()
    {
	 GetComponent<AudioSource>().PlayOneShot(vootwalk2, 2);
    }

public void Left_swr()
{
	 // Sword, woosh and dodge sounds use a quieter 0.7 scale.
	 GetComponent<AudioSource>().PlayOneShot(L_blow_sword, 0.7f);
}

public void Left_wos()
    {
    GetComponent<AudioSource>().PlayOneShot(L_blow_Woosh, 0.7f);

    }

public void Left_pl()
    {
    GetComponent<AudioSource>().PlayOneShot(L_blow_actor, 0.9f);

    }

public void Left_p2()
    {
    GetComponent<AudioSource>().PlayOneShot(Left_punch, 0.9f);

    }

public void Left_BHit()
    {
    GetComponent<AudioSource>().PlayOneShot(L_big_hit, 0.9f);

    }

public void Left_BHit1()
    {
    GetComponent<AudioSource>().PlayOneShot(L_big_hit1, 0.9f);

    }

public void Left_BHit2()
    {
    GetComponent<AudioSource>().PlayOneShot(L_big_hit2, 0.9f);

    }

public void Left_dodge()
    {
    GetComponent<AudioSource>().PlayOneShot(L_big_dodge, 0.7f);

    }

public void Left_dodge1()
    {
    GetComponent<AudioSource>().PlayOneShot(L_big_dodge1, 0.7f);

    }

public void act_win()
    {
    GetComponent<AudioSource>().PlayOneShot(Actor_win, 0.9f);

    }

public void act_dead()
    {
    GetComponent<AudioSource>().PlayOneShot(Actor_dead, 0.9f); 
    }
	
}
