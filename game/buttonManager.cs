/*
 * Passes on-screen button presses to the shared carController instance by setting its press flags,
 * and releasing accelerate or brake also calls the matching disable method.
 */
using UnityEngine;

public class buttonManager : MonoBehaviour {

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void accEvt(bool evt)
    {

        // Startjerk follows the button only while the wheels touch the ground, so it keeps its old
        // value when pressed or released in the air.
        if (carController.instance.IsWheelGround())
        {
            carController.instance.Startjerk = evt;
        }
        carController.instance.accPress = evt;
        if (!evt)
        {
            carController.instance.accDisable();
        }
    }

    public void brkEvt(bool evt)
    {
        carController.instance.brkPress = evt;
        if (!evt)
        {
            carController.instance.brkDisable();
        }
    }

    public void jumppress(bool jump)
    {
        // jumpPress changes only when all four wheels are grounded, so releasing the button in the
        // air leaves it set.
        if (carController.instance.backL.isGrounded &&
           carController.instance.backR.isGrounded &&
           carController.instance.frontL.isGrounded &&
           carController.instance.frontR.isGrounded)

            carController.instance.jumpPress = jump;
    }

    /// <summary>
    /// Reverse has no disable call, so the flag alone carries the state.
    /// </summary>
    public void revEvt(bool evt)
    {
        carController.instance.revPress = evt;
    }

    public void retry()
    {

    }
}
