/*
 * Holds per-run values shared through the static instance: distance, coins, the start and
 * game-over flags, speed limits and background speed.
 */
using UnityEngine;

public class GameAttribute : MonoBehaviour {

    [HideInInspector]
    public float distance;

    [HideInInspector]
    public int coin;
    [HideInInspector]
    public bool isGameOver;
    [HideInInspector]
    public bool isGameStart;
    [HideInInspector]
    public float minSpeed;
    [HideInInspector]
    public float maxSpeed;
    [HideInInspector]
    public float bgSpeed;
    [HideInInspector]
    public float lifeVal = 0.06f;


    public static GameAttribute instance;

    void Start ()
    {
        instance = this;
        init();
    
    }
	


    /// <summary>
    /// carController drives with 50 × maxSpeed, so 20 gives 1000 torque; lifeVal is set to 0.08 in
    /// place of its 0.06 initializer.
    /// </summary>
    void init()
    {
        lifeVal = 0.08f;
        minSpeed = 5;
        maxSpeed = 20;
    }



    /// <summary>
    /// Clears only distance and coins; the flags and speeds keep their values.
    /// </summary>
    public void Reset()
    {
        distance = 0;
        coin = 0;
    }

    public void Relife()
    {
        
    }
}
