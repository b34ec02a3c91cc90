/*
 * Restores saved health, score, pickup count and timer from PlayerPrefs when the scene starts. On
 * every frame it then treats the pickup count as a stage from 1 to 5, which decides which colored
 * object groups are destroyed and which picture and next object are shown. Each stage repeats all
 * the clean-up of the earlier stages, so loading a saved count jumps straight to the matching
 * scene layout. Save, Load and claim_reward_chinese move values between PlayerPrefs and static
 * fields on HealthEnemyJS, HorrorScore, jemsPointLVL01 and MagicPointLVL01, which other scripts
 * read and write directly.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
[Serializable]
public class HorroeSaveLoad : MonoBehaviour
{
    /// <summary>
    /// Switched on in Start and not touched again in this class.
    /// </summary>
    public GameObject Roof;
    /// <summary>
    /// Yellow group: all thirteen are destroyed at every stage from 1 to 5.
    /// </summary>
    public GameObject yellow1;
    public GameObject yellow2;
    public GameObject yellow3;
    public GameObject yellow4;
    public GameObject yellow5;
    public GameObject yellow6;
    public GameObject yellow7;
    public GameObject yellow8;
    public GameObject yellow9;
    public GameObject yellow10;
    public GameObject yellow11;
    public GameObject yellow12;
    public GameObject yellow13;
    /// <summary>
    /// Pink group: all seven are destroyed from stage 2 on, and pink5 is the object revealed at
    /// stage 1.
    /// </summary>
    public GameObject pink1;
    public GameObject pink2;
    public GameObject pink3;
    public GameObject pink4;
    public GameObject pink5;
    public GameObject pink6;
    public GameObject pink7;
    /// <summary>
    /// Blue group: all ten are destroyed from stage 3 on, and blue1 is revealed at stage 2.
    /// </summary>
    public GameObject blue1;
    public GameObject blue2;
    public GameObject blue3;
    public GameObject blue4;
    public GameObject blue5;
    public GameObject blue6;
    public GameObject blue7;
    public GameObject blue8;
    public GameObject blue9;
    public GameObject blue10;
    /// <summary>
    /// Green group: green1 to green9 are destroyed at stages 4 and 5, and green12 and green13 only
    /// at stage 4. Green10, green11 and green14 are only deactivated, at stage 4. Green1 is
    /// revealed at stage 3.
    /// </summary>
    public GameObject green1;
    public GameObject green2;
    public GameObject green3;
    public GameObject green4;
    public GameObject green5;
    public GameObject green6;
    public GameObject green7;
    public GameObject green8;
    public GameObject green9;
    public GameObject green10;
    public GameObject green11;
    public GameObject green12;
    public GameObject green13;
    public GameObject green14;
    /// <summary>
    /// Purple group: purple1 to purple7 are destroyed at stage 5, where purple8 is hidden and
    /// purple9 to purple11 are shown. Purple1 is revealed at stage 4.
    /// </summary>
    public GameObject purple1;
    public GameObject purple2;
    public GameObject purple3;
    public GameObject purple4;
    public GameObject purple5;
    public GameObject purple6;
    public GameObject purple7;
    public GameObject purple8;
    public GameObject purple9;
    public GameObject purple10;
    public GameObject purple11;
    /// <summary>
    /// white1 is the object revealed at stage 5.
    /// </summary>
    public GameObject white1;
    public GameObject white2;
    public GameObject white3;
    public GameObject white4;
    public GameObject white5;
    public GameObject white6;
    public GameObject white7;
    public GameObject white8;
    public GameObject white9;
    public GameObject white10;
    public GameObject white11;
    public GameObject white12;
    /// <summary>
    /// picture1 to picture5 are each switched on at the stage with the same number.
    /// </summary>
    public GameObject picture1;
    public GameObject picture2;
    public GameObject picture3;
    public GameObject picture4;
    public GameObject picture5;
    public GameObject picture6;
    /// <summary>
    /// Copies the saved game from PlayerPrefs into the shared static fields.
    /// </summary>
    public virtual void Start()
    {
        HealthEnemyJS.playerHealth = PlayerPrefs.GetInt("HEALTH");
        // GetInt returns 0 for a missing key, so a fresh game starts at 40 health rather than 0. A
        // saved 1 also becomes 40, while a saved 2 stays 2.
        if (HealthEnemyJS.playerHealth <= 1)
        {
            HealthEnemyJS.playerHealth = 40;
        }
        // The loaded score does not last, because HorrorScore.Update recomputes goldCount from
        // health, pickups and time on each of its frames.
        HorrorScore.goldCount = PlayerPrefs.GetInt("SCORE");
        jemsPointLVL01.jemsCount = PlayerPrefs.GetInt("PICKUP");
        // If "timer_old" was never saved, old_time falls back to the current value of old_time_2
        // instead of 0.
        timecounter.old_time = PlayerPrefs.GetFloat("timer_old", timecounter.old_time_2);
        Roof.SetActive(true);
    }
    /// <summary>
    /// Each check tests jemsCount for equality, so at most one block runs per frame, and a count of
    /// 0 or above 5 leaves the scene as it is. A block keeps running every frame while the count
    /// stays the same. Its SetActive and position calls are therefore reapplied each frame, and the
    /// revealed object stays pinned at that spot.
    /// </summary>
    public virtual void Update()
    {
        if (jemsPointLVL01.jemsCount == 1)
        {
            Destroy(yellow1);
            Destroy(yellow2);
            Destroy(yellow3);
            Destroy(yellow4);
            Destroy(yellow5);
            Destroy(yellow6);
            Destroy(yellow7);
            Destroy(yellow8);
            Destroy(yellow9);
            Destroy(yellow10);
            Destroy(yellow11);
            Destroy(yellow12);
            Destroy(yellow13);
            picture1.SetActive(true);
            pink5.SetActive(true);
            // This is the fixed spot where the next object to collect appears. Stages 2 to 4 use
            // (-23.29, 0.32, 39.55), and stage 5 uses a point further along z.
            pink5.transform.position = new Vector3(-23.37f, 0.32f, 39.2f);
        }
        if (jemsPointLVL01.jemsCount == 2)
        {
            Destroy(yellow1);
            Destroy(yellow2);
            Destroy(yellow3);
            Destroy(yellow4);
            Destroy(yellow5);
            Destroy(yellow6);
            Destroy(yellow7);
            Destroy(yellow8);
            Destroy(yellow9);
            Destroy(yellow10);
            Destroy(yellow11);
            Destroy(yellow12);
            Destroy(yellow13);
            Destroy(pink1);
            Destroy(pink2);
            Destroy(pink3);
            Destroy(pink4);
            Destroy(pink5);
            Destroy(pink6);
            Destroy(pink7);
            picture2.SetActive(true);
            blue1.SetActive(true);
            blue1.transform.position = new Vector3(-23.29f, 0.32f, 39.55f);
        }
        if (jemsPointLVL01.jemsCount == 3)
        {
            Destroy(yellow1);
            Destroy(yellow2);
            Destroy(yellow3);
            Destroy(yellow4);
            Destroy(yellow5);
            Destroy(yellow6);
            Destroy(yellow7);
            Destroy(yellow8);
            Destroy(yellow9);
            Destroy(yellow10);
            Destroy(yellow11);
            Destroy(yellow12);
            Destroy(yellow13);
            Destroy(pink1);
            Destroy(pink2);
            Destroy(pink3);
            Destroy(pink4);
            Destroy(pink5);
            Destroy(pink6);
            Destroy(pink7);
            Destroy(blue1);
            Destroy(blue2);
            Destroy(blue3);
            Destroy(blue4);
            Destroy(blue5);
            Destroy(blue6);
            Destroy(blue7);
            Destroy(blue8);
            Destroy(blue9);
            Destroy(blue10);
            picture3.SetActive(true);
            green1.SetActive(true);
            green1.transform.position = new Vector3(-23.29f, 0.32f, 39.55f);
        }
        if (jemsPointLVL01.jemsCount == 4)
        {
            Destroy(yellow1);
            Destroy(yellow2);
            Destroy(yellow3);
            Destroy(yellow4);
            Destroy(yellow5);
            Destroy(yellow6);
            Destroy(yellow7);
            Destroy(yellow8);
            Destroy(yellow9);
            Destroy(yellow10);
            Destroy(yellow11);
            Destroy(yellow12);
            Destroy(yellow13);
            Destroy(pink1);
            Destroy(pink2);
            Destroy(pink3);
            Destroy(pink4);
            Destroy(pink5);
            Destroy(pink6);
            Destroy(pink7);
            Destroy(blue1);
            Destroy(blue2);
            Destroy(blue3);
            Destroy(blue4);
            Destroy(blue5);
            Destroy(blue6);
            Destroy(blue7);
            Destroy(blue8);
            Destroy(blue9);
            Destroy(blue10);
            Destroy(green1);
            Destroy(green2);
            Destroy(green3);
            Destroy(green4);
            Destroy(green5);
            Destroy(green6);
            Destroy(green7);
            Destroy(green8);
            Destroy(green9);
            // At stage 4 these green objects are hidden rather than destroyed, and green10 and
            // green11 are also moved down to y = -30.
            green10.SetActive(false);
            green10.transform.position = new Vector3(-31.98f, -30f, 37.51f);
            green11.SetActive(false);
            green11.transform.position = new Vector3(-32.87f, -30f, 46.96f);
            Destroy(green12);
            Destroy(green13);
            green14.SetActive(false);
            picture4.SetActive(true);
            purple1.SetActive(true);
            purple1.transform.position = new Vector3(-23.29f, 0.32f, 39.55f);
        }
        if (jemsPointLVL01.jemsCount == 5)
        {
            Destroy(yellow1);
            Destroy(yellow2);
            Destroy(yellow3);
            Destroy(yellow4);
            Destroy(yellow5);
            Destroy(yellow6);
            Destroy(yellow7);
            Destroy(yellow8);
            Destroy(yellow9);
            Destroy(yellow10);
            Destroy(yellow11);
            Destroy(yellow12);
            Destroy(yellow13);
            Destroy(pink1);
            Destroy(pink2);
            Destroy(pink3);
            Destroy(pink4);
            Destroy(pink5);
            Destroy(pink6);
            Destroy(pink7);
            Destroy(blue1);
            Destroy(blue2);
            Destroy(blue3);
            Destroy(blue4);
            Destroy(blue5);
            Destroy(blue6);
            Destroy(blue7);
            Destroy(blue8);
            Destroy(blue9);
            Destroy(blue10);
            Destroy(green1);
            Destroy(green2);
            Destroy(green3);
            Destroy(green4);
            Destroy(green5);
            Destroy(green6);
            Destroy(green7);
            Destroy(green8);
            Destroy(green9);
            Destroy(purple1);
            Destroy(purple2);
            Destroy(purple3);
            Destroy(purple4);
            Destroy(purple5);
            Destroy(purple6);
            Destroy(purple7);
            // Stage 5 also swaps purple objects: purple8 is hidden and purple9 to purple11 are
            // shown.
            purple8.SetActive(false);
            purple9.SetActive(true);
            purple10.SetActive(true);
            purple11.SetActive(true);
            picture5.SetActive(true);
            white1.SetActive(true);
            white1.transform.position = new Vector3(-23.29f, 0.32f, 46.65f);
        }
    }
    /// <summary>
    /// Writes only the score and pickup count; health and timer are not written here.
    /// </summary>
    public virtual void Save()
    {
        PlayerPrefs.SetInt("SCORE", HorrorScore.goldCount);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
    }
    /// <summary>
    /// Unlike Start, this applies no floor to health, so a missing or zero saved health loads as 0.
    /// The timer is not reloaded.
    /// </summary>
    public virtual void Load()
    {
        HealthEnemyJS.playerHealth = PlayerPrefs.GetInt("HEALTH");
        HorrorScore.goldCount = PlayerPrefs.GetInt("SCORE");
        jemsPointLVL01.jemsCount = PlayerPrefs.GetInt("PICKUP");
    }
    /// <summary>
    /// Adds 100 health and then caps it at 100, so any health from 0 upward ends at exactly 100
    /// (for example 30 → 130 → 100). Health itself is not written to PlayerPrefs here.
    /// </summary>
    public virtual void claim_reward_chinese()
    {
        HealthEnemyJS.playerHealth += 100;
        if (HealthEnemyJS.playerHealth >= 100)
        {
            HealthEnemyJS.playerHealth = 100;
        }
        // This stores the score under "SCORE", where Load reads it, and also writes "MAGIC",
        // which Load does not read.
        PlayerPrefs.SetInt("SCORE", HorrorScore.goldCount);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("MAGIC", MagicPointLVL01.MagicCount);
    }
}
