/*
 * Each frame recomputes the shared score as health/25 (integer division) + pickups×8 +
 * old_time_2/8 − 4 and shows it. For example, health 100, 2 pickups and time 40 give 4+16+5−4 =
 * 21.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
[Serializable]
public class HorrorScore : MonoBehaviour
{
    public Text txt;
    [NonSerialized]
    public static int goldCount;
    public float timer;
    public virtual void Start()
    {
        txt = (Text) GetComponent("Text");
    }
    public virtual void Update()
    {
        goldCount = (int) (HealthEnemyJS.playerHealth / 25 + jemsPointLVL01.jemsCount * 8 + timecounter.old_time_2 / 8 - 4);
        txt.text = "SCORE: " + goldCount;
    }
}
