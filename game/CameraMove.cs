/*
 * Moves the camera along movePath and aims it at a point on lookPath, with both positions read
 * from one shared percentage. The view methods tween that percentage, and Update reapplies it
 * every frame.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour {

	public Transform[] movePath;
	public Transform[] lookPath;
	public Transform lookTarget;
	public float percentage;
	/// <summary>
	/// backPos is never assigned, so it stays 0, which is the start of both paths.
	/// </summary>
	private float backPos;
	private float sidePos = 0.5f;
	private float frontPos = 1.0f;

	public static CameraMove instance;

	void  Start (){
		instance = this;
	}

	void Update ()
	{
		
		iTween.PutOnPath(gameObject, movePath, percentage);
		iTween.PutOnPath (lookTarget, lookPath, percentage);
		transform.LookAt (iTween.PointOnPath (lookPath, percentage));	
	}

	public void backView(){
		SlideTo(backPos);
	}
	public void frontView()
	{
		SlideTo(frontPos);
	}
	public void sideView(){
		SlideTo (sidePos);
	}


	void OnDrawGizmos ()
	{
		
		iTween.DrawPath (movePath, Color.magenta);
		iTween.DrawPath (lookPath, Color.cyan);
		Gizmos.color = Color.black;
		Gizmos.DrawLine (transform.position, lookTarget.position);
	}

	void SlideTo (float position)
	{

		// Stopping first cancels any slide still running, so two ValueTo tweens never fight over
		// percentage.
		iTween.Stop (gameObject);
		iTween.ValueTo (gameObject, iTween.Hash (
			"from", percentage,
			"to", position,
			"speed", .75f,
			"easetype", iTween.EaseType.easeInOutCubic,
			"onupdate", "SlidePercentage")
		);
	}

	/// <summary>
	/// iTween calls this by name through "onupdate", so renaming it quietly stops the slide.
	/// </summary>
	void SlidePercentage (float p)
	{
		percentage = p;
	}



}
