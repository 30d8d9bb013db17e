/*
 * Drives the vehicle with wheel-collider torques according to flags, and on each fixed step
 * publishes distance and background speed to GameAttribute. FixedUpdate runs the brake, accelerate
 * and jump routines while their flags hold, then pins the car to z 5 and moves the camera with it.
 * Releasing the mouse while not accelerating calls accDisable, which applies light drag until game
 * over. The counter cnt is shared: accEnable uses it to time a start-up pitch, breakEnable uses it
 * to switch from braking to reversing, and both disable methods zero it. Trigger contacts add coins,
 * refill fuel and ask prefabManager for terrain groups.
 */
using UnityEngine;
using UnityEngine.UI;

public class carController : MonoBehaviour {
    private const int back = 0;
    private const int front = 1;
    private const int side = 2;

    public WheelCollider frontL;
    public WheelCollider frontR;
    public WheelCollider backL;
    public WheelCollider backR;

    /// <summary>
    /// Middle wheels; only these two have their objects synced to the colliders in WheelRotate, and
    /// centerB also receives drive torque.
    /// </summary>
    public WheelCollider centerF;
    public WheelCollider centerB;



    public GameObject frontwheelL;
    public GameObject frontwheelR;
    public GameObject backwheelL;
    public GameObject backwheelR;

    public GameObject centerWheelF;
    public GameObject centerWheelB;


    private Vector3 frontPosL;
    private Vector3 frontPosR;
    private Vector3 backPosL;
    private Vector3 backPosR;

    private Vector3 centerPosF;
    private Vector3 centerPosB;


    private Quaternion frontRotL;
    private Quaternion frontRotR;
    private Quaternion backRotL;
    private Quaternion backRotR;
    
    private Quaternion centerRotF;
    private Quaternion centerRotB;

    public GameObject accParticles;



    private Button left;
    private Button Right;
    private Button brk;
    private Button jump;
    private Button cameraBut;

    /// <summary>
    /// FixedUpdate acts on brkPress, accPress and jumpPress every step; jumpEnable clears jumpPress
    /// itself when a jump ends.
    /// </summary>
    [HideInInspector]
    public bool Startjerk;
    [HideInInspector]
    public bool rightRotate;
    [HideInInspector]
    public bool brkPress;
    [HideInInspector]
    public bool accPress;
    [HideInInspector]
    public bool revPress;
    [HideInInspector]
    public bool jumpPress;



    GameObject camera;

    /// <summary>
    /// cnt counts fixed steps in the current accelerate or brake phase; jCnt counts the steps of a
    /// jump.
    /// </summary>
    int cnt = 0, jCnt = 0;
    public float animCnt;
    public float animCntR;
    float x;
    private Rigidbody rg;
    float off;
    public Vector3 heroPos;
    public static carController instance;
    int camaraView;




    float motor;

    /// <summary>
    /// Current forward and reverse motor torque; each is zeroed while the other direction is in
    /// use.
    /// </summary>
    float mtr = 5, rev = 5;

    float jumpDirection;

    float xang = 1;

    // Use this for initialization
    void Start ()
    {
        instance = this;

        // Looked up by name once; FixedUpdate moves it every step, so an object with this name
        // must exist in the scene.
        camera = GameObject.Find("CameraControll");

        rg = GetComponent<Rigidbody>();
        // Replaces the collider-derived centre of mass with a point 0.2 above the local origin.
        rg.centerOfMass = new Vector3(0, 0.2f, 0);


    }

    void FixedUpdate()
    {
        WheelRotate();

        // Rises 0.006 per step while accelerating and falls 0.001 per step otherwise; going from
        // 0.1 to 1.5 takes about 234 steps, roughly 4.7 s at a 0.02 s fixed step.
        if(animCnt > 0.1f && !accPress)
            {
                animCnt = animCnt - 0.001f;
            }
        else
        {
            if (animCnt < 1.5f && accPress)
            {
                animCnt = animCnt + 0.006f;
            }

        }


        // Distance follows x only while x is 0 or more; behind the start the last value is kept.
        if (transform.position.x >= 0)
        {
            GameAttribute.instance.distance = transform.position.x;
        }

        heroPos = transform.position;

        // Background scroll speed scales with front-left wheel spin, so 1000 rpm gives 2.
        GameAttribute.instance.bgSpeed = (frontL.rpm/500);


        // Game over forces braking every step, whatever the input.
        if (brkPress || GameAttribute.instance.isGameOver)
        {
            breakEnable();


        }

        if (accPress)
        {
            accEnable();
        }

        if (jumpPress)
        {
            jumpEnable();
        }

        // Pins z at 5 so the car stays in the side-scrolling plane; the camera then follows 15
        // ahead and 2.6 above, keeping its own z.
        transform.position = new Vector3(transform.position.x, transform.position.y, 5);
        camera.transform.position = new Vector3(transform.position.x + 15, transform.position.y + 2.6f, camera.transform.position.z);

        // With no mouse button held and no accelerate flag, drive stops and a light brake acts as
        // drag, except after game over, where the full brake stays.
        if (!Input.GetMouseButton(0))
        {
            if (!accPress && !GameAttribute.instance.isGameOver)
            {
                accDisable();
            }
        }


    }

    void jumpEnable()
    {
        // A jump spans nine fixed steps: eight upward pushes of 180000, with the sound on the
        // second, then one downward push of 1000000 that ends the jump and clears jumpPress.
        jCnt++;
        if (jCnt > 8)
        {
            jumpPress = false;
            rg.AddForce(-transform.up * 1000000);
            jCnt = 0;
        }
        else
        {
            rg.AddRelativeForce(Vector3.up * 180000);
            if (jCnt == 2)
            {
                SoundManager.instance.PlayingSound("jump");
            }
        }


    }

    public void jumpButPress()
    {
        // A jump starts only when all four wheels are grounded, so it cannot be triggered in
        // mid-air.
        if(backL.isGrounded && backR.isGrounded && frontL.isGrounded && frontR.isGrounded)
        {
            jumpPress = true;
        }

    }

    void OnTriggerEnter(Collider col)
    {

        // Each coin adds 5 both to this run's count and to the stored total.
        if (col.tag == "coin")
        {
            SoundManager.instance.PlayingSound("coin");
            GameAttribute.instance.coin += 5;
            gameDb.setTotalCoin(gameDb.getTotalCoin() + 5);

            GameUiControll.instance.activeZoom();
            col.GetComponent<coinScript>().effectActive();

        }


        if (col.tag == "diesal")
        {
            // A fuel pickup refills the life bar to its full value of 1.
            GameUiControll.instance.setLifeBarValue(1f);
            col.GetComponent<coinScript>().effectActive();
            SoundManager.instance.PlayingSound("fuel");
        }

        // Ep1 to Ep10 each map to one prefab group setter; any other name under this tag does
        // nothing.
        if (col.tag == "ep")
        {
            if (col.gameObject.name == "Ep1")
            {
                prefabManager.instance.grp1Set();
            }
            else if (col.gameObject.name == "Ep2")
            {
                prefabManager.instance.grp2Set();
            }
            else if (col.gameObject.name == "Ep3")
            {
                prefabManager.instance.grp3Set();
            }
            else if (col.gameObject.name == "Ep4")
            {
                prefabManager.instance.grp4Set();
            }
            else if (col.gameObject.name == "Ep5")
            {
                prefabManager.instance.grp5Set();
            }
            else if (col.gameObject.name == "Ep6")
            {
                prefabManager.instance.grp6Set();
            }
            else if (col.gameObject.name == "Ep7")
            {
                prefabManager.instance.grp7Set();
            }
            else if (col.gameObject.name == "Ep8")
            {
                prefabManager.instance.grp8Set();
            }
            else if (col.gameObject.name == "Ep9")
            {
                prefabManager.instance.grp9Set();
            }
            else if (col.gameObject.name == "Ep10")
            {
                prefabManager.instance.grp10Set();
            }
        }

        if(col.tag == "curve")
        {
            SoundManager.instance.PlayingSound("curve");
        }
        if(col.tag == "happy")
        {
 
        }



    }




    void breakEnable()
    {
        
        // With both front wheels off the ground, braking pitches the car around its right axis
        // instead of braking.
        if (!frontL.isGrounded && !frontR.isGrounded)
        {
            rg.AddRelativeTorque(Vector3.right * 800000 * Time.deltaTime, ForceMode.Force);
        }
        else
        {
            // After more than 1000 counted braking steps, the same input reverses the car. Lerp
            // clamps t = 100 to 1, giving 50 × maxSpeed (1000 with maxSpeed 20). That value
            // becomes negative drive on the back wheels, with the brakes released and background
            // state 1.
            if (cnt > 1000)
            {
                rev = Mathf.Lerp(50 * GameAttribute.instance.minSpeed, 50 * GameAttribute.instance.maxSpeed, 100);
                backL.motorTorque = -rev;
                backR.motorTorque = -rev;
                mtr = 0;

                backL.brakeTorque = 0;
                backR.brakeTorque = 0;
                frontL.brakeTorque = 0;
                frontR.brakeTorque = 0;

                mainController.instance.ScrollBgState(1);

            }
            else
            {
                rg.AddRelativeTorque(Vector3.right * 50000 * Time.deltaTime, ForceMode.Force);

                // Until then all four wheels get 1000000 brake torque and no drive, with
                // background state 2.
                backL.brakeTorque = 1000000;
                backR.brakeTorque = 1000000;
                frontL.brakeTorque = 1000000;
                frontR.brakeTorque = 1000000;
                backL.motorTorque = 0;
                backR.motorTorque = 0;
                frontL.motorTorque = 0;
                frontR.motorTorque = 0;
                centerB.motorTorque = 0;

                mainController.instance.ScrollBgState(2);


                // After game over cnt stops rising, so the car keeps braking and does not reverse
                // unless cnt had already passed 1000.
                if (!GameAttribute.instance.isGameOver)
                {
                    cnt++;
                }
            }

        }


    }



    void accEnable()
    {
        // With both back wheels airborne, accelerating tips the car the opposite way instead of
        // driving.
        if (!backL.isGrounded && !backR.isGrounded)
        {
            rg.AddRelativeTorque(-Vector3.right * 800000 * Time.deltaTime, ForceMode.Force);
        }
        else
        {
            // The first grounded acceleration marks the game as started.
            if (!GameAttribute.instance.isGameStart)
            {
                GameAttribute.instance.isGameStart = true;
            }

            if (!accParticles.active)
            {
                accParticles.active = true;
            }


            // Startjerk adds a pitch torque for 46 steps (cnt 0 to 45), then clears itself and
            // resets cnt.
            if (Startjerk)
            {
                if (cnt > 45)
                {
                    Startjerk = false;
                    cnt = 0;
                }
                else
                {
                    cnt++;



                    rg.AddRelativeTorque(-Vector3.right * 500000 * Time.deltaTime, ForceMode.Force);
                }
            }
            else
            {
                if (camaraView == front)
                {
                    camaraView = back;
                }
            }


            // With t = 1 the result is the upper bound, 50 × maxSpeed, e.g. 1000.
            mtr = Mathf.Lerp(50 * GameAttribute.instance.minSpeed, 50 * GameAttribute.instance.maxSpeed,1);

                 
            backL.motorTorque = mtr;
            backR.motorTorque = mtr;
            centerB.motorTorque = mtr;

            // Clearing rev and all brakes lets forward drive override any earlier braking or
            // reversing.
            rev = 0;

            mainController.instance.ScrollBgState(0);

            backL.brakeTorque = 0;
            backR.brakeTorque = 0;
            frontL.brakeTorque = 0;
            frontR.brakeTorque = 0;
            
        }

    }


    /// <summary>
    /// FixedUpdate calls this on every step without input until game over; it also ends the start-up
    /// pitch and zeroes cnt, so the next brake begins in the braking phase.
    /// </summary>
    public void accDisable()
    {
        accParticles.active = false;
        Startjerk = false;
        cnt = 0;
        off = 0;

        backL.motorTorque = 0;
        backR.motorTorque = 0;
        frontL.motorTorque = 0;
        frontR.motorTorque = 0;
        centerB.motorTorque = 0;

        mtr = 0;
        // 800 is light next to the 1000000 of a full brake, so the car slows gradually.
        frontL.brakeTorque = 800;
        frontR.brakeTorque = 800;
        backL.brakeTorque = 800;
        backR.brakeTorque = 800;

    }



    /// <summary>
    /// Releases every brake and motor and zeroes cnt, so the next brake press starts with the
    /// full-brake phase rather than reverse.
    /// </summary>
    public void brkDisable()
    {
        accParticles.active = false;
        cnt = 0;
        off = 0;

        backL.motorTorque = 0;
        backR.motorTorque = 0;
        frontL.motorTorque = 0;
        frontR.motorTorque = 0;
        centerB.motorTorque = 0;

        rev = 0;
        frontL.brakeTorque = 0;
        frontR.brakeTorque = 0;
        backL.brakeTorque = 0;
        backR.brakeTorque = 0;


    }



    public void WheelRotate()
    {


        // Only the two centre wheels copy their collider pose; the four corner wheel objects are
        // not moved here.
        centerF.GetWorldPose(out centerPosF,out centerRotF);
        centerB.GetWorldPose(out centerPosB, out centerRotB);



        centerWheelF.transform.position = centerPosF;
        centerWheelB.transform.position = centerPosB;




        centerWheelF.transform.rotation = centerRotF;
        centerWheelB.transform.rotation = centerRotB;



    }

    /// <summary>
    /// Uses the same four-wheel test as jumpButPress.
    /// </summary>
    public bool IsWheelGround()
    {
        if (backL.isGrounded && backR.isGrounded && frontL.isGrounded && frontR.isGrounded)
        {
            return true;
        }
        else
        {
            return false;
        }
    }


}
