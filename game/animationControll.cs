/*
 * Drives the character's Animation component as a per-frame state machine. The state delegate
 * points at one clip method, and Update calls it every frame so that clip keeps playing and can
 * hand off to the next state. SwitchState and reset set the delegate from an int code, and
 * currentState checks it. Start sets the static instance and begins in idle. Update also sets clip
 * speeds from carController.instance every frame.
 */
using UnityEngine;

public class animationControll : MonoBehaviour {
	/// <summary>
	/// These codes are used by SwitchState and currentState. Any other value leaves the state
	/// unchanged or returns false.
	/// </summary>
	private const int Run = 0;
	private const int Jump = 1;
	private const int Death = 2;
	private const int Win = 3;
	private const int Idle = 4;
	private const int DeathIdle = 5;

	void Start () {
		instance = this;
		anim = GetComponent<Animation>();
		state = idleAnimation;
		anim ["Run"].speed = -5;
		
	}
	
	void Update () {
		if (state !=null){
			state();
		}
		// While brkPress is set, the Run clip plays slowly backward and animCnt is set to 0.1, so
		// the run speed starts from 0.1 once the brake is released.
		if (carController.instance.brkPress) {
			anim ["Run"].speed = -0.1f;
			carController.instance.animCnt = 0.1f;
				} else {
			anim ["Run"].speed = carController.instance.animCnt;
			anim ["Jump1"].speed = 0.4f;
			anim ["Jump2"].speed = 0.4f;
		}
	}
	
	public void JumpAnimation(){
		// A jump clip is picked only when neither jump clip is playing, so each jump plays one
		// clip through. Random.Range(0,2) with ints returns 0 or 1.
		if(!anim.IsPlaying(jump1.animation.name)&& !anim.IsPlaying(jump2.animation.name)){
			int n = Random.Range(0,2);
			if(n== 0){
				anim.Play(jump1.animation.name);
			}
			else if(n==1){
				anim.Play(jump2.animation.name);
			}
		}
		// Once either jump clip passes 95% of its length, the state returns to running.
		if(anim[jump1.animation.name].normalizedTime > 0.95f ||anim[jump2.animation.name].normalizedTime > 0.95f){
			state = RunAnimation;
		}
	}
	
	public void idleAnimation(){
		if(!anim.IsPlaying(idle.animation.name)){
			anim.Play(idle.animation.name);
		}
	}
	
	public void deathIdleAnimation(){
		if(!anim.IsPlaying(deathIdle.animation.name)){
			anim.Play(deathIdle.animation.name);
		}
	}
	
	public void DeadAnimation(){
		if(!anim.IsPlaying(dead1.animation.name)){
			anim.Play(dead1.animation.name);
		}
		// Near the end of the death clip the state moves to deathIdle, which loops with no exit of
		// its own.
		if(anim[dead1.animation.name].normalizedTime > 0.95f){
			state = deathIdleAnimation;
		}
	}
	
	public void RunAnimation(){
		if(!anim.IsPlaying(run.animation.name)){
			anim.Play(run.animation.name);
		}
	}
	
	public void WinningAnimation(){
		if(!anim.IsPlaying(win.animation.name)){
			anim.Play(win.animation.name);
		}
	}

	public void reset(){
			state = RunAnimation;

	}

	public void SwitchState(int stat){
				if (stat == Run) {
						state = RunAnimation;
				} else if (stat == Jump) {
						state = JumpAnimation;
				} else if (stat == Death) {
						state = DeadAnimation;
				} else if (stat == Win) {
						state = WinningAnimation;
				} else if (stat == Idle) {
						state = idleAnimation;
				}
				else if (stat == DeathIdle) {
					state = deathIdleAnimation;
				}
		}

		/// <summary>
		/// Delegates compare equal only when they point to the same method on this instance.
		/// Unknown codes return false.
		/// </summary>
		public bool currentState(int stat){
				if (stat == Run) {
						if (state == RunAnimation) {
								return true;
						}
				} else if (stat == Jump) {
						if (state == JumpAnimation) {
								return true;
						}
				} else if (stat == Death) {
						if (state == DeadAnimation) {
								return true;
						}
				} else if (stat == Win) {
						if (state == WinningAnimation) {
								return true;
						}
				} else if (stat == Idle) {
						if (state == idleAnimation) {
								return true;
						}
				}
				else if (stat == DeathIdle) {
					if (state == deathIdleAnimation) {
						return true;
					}
				}
				return false;
		}
	public delegate void AnimationHandle();
	
	[System.Serializable]
	public class AnimationSet{
		public AnimationClip animation;
	}
	
	public AnimationSet run;
	public AnimationSet jump1;
	public AnimationSet jump2;
	public AnimationSet dead1;
	public AnimationSet win;
	public AnimationSet idle;
	public AnimationSet deathIdle;
	
	public static animationControll instance;
	
	public bool accPress, revPress;
	public AnimationHandle state;
	private Animation anim;
}
