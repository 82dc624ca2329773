/*
 * Drives one player piece's animation, movement and cage effect. Awake caches the child Animator,
 * the CustomAIPath (whose arrival callbacks it hooks) and child objects. It then builds a table of
 * animator trigger names and a table of allowed state changes, and enterState checks both before
 * firing a trigger. SetTarget gives the piece a temporary rigidbody and trigger collider, turns on
 * the run effect and step sound, and starts the path; onTargetArrived removes them, returns to
 * Idle and calls the callback given to init. init also tags the object "Player", which
 * StaticNodeInfo checks when that collider enters a path node.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PlayerController : MonoBehaviour
{
    public enum State
    {
        Idle = 0,
        Run,
        Work,
        Smile,
        Cry,
        Sad,
        Sleep,
        Victory,
        CryLoop,
    }

    public delegate void OnTargetArrived();

    /// <summary>
    /// Set by init and called once per finished move, after the piece is back in Idle.
    /// </summary>
    private OnTargetArrived mTargetArrived = null;
    private CustomAIPath.ContinueMove mContinueMove = null;

    /// <summary>
    /// Maps each state to the animator trigger name fired on entry; Update checks the same name
    /// against the playing clip.
    /// </summary>
    private Dictionary<State, string> mStates = new Dictionary<State, string>();
    /// <summary>
    /// Lists, for each current state, the states it may switch to. A target missing from the list
    /// is refused without a warning.
    /// </summary>
    private Dictionary<State, List<State>> mStateTransition = new Dictionary<State, List<State>>();

    private Animator mAnimator = null;
    private CustomAIPath mAIPath = null;

    private AudioSource mStepAS = null;

    private GameObject mRunParticle = null;

    /// <summary>
    /// True from SetTarget until arrival. It ensures the physics components are added only once and
    /// arrival is handled only once.
    /// </summary>
    private bool mMoving = false;
    private State mCurrentState = State.Idle;

    private Animator mPrisionAnimator = null;

    private Player mPlayer;

    private void Awake()
    {
        mAnimator = GetComponentInChildren<Animator>();
        mAIPath = GetComponent<CustomAIPath>();
        mAIPath.onTargetArrived = onTargetArrived;
        mAIPath.continueMove = onContinueMove;

        mRunParticle = transform.Find("RunParticle").gameObject;

        mStepAS = GetComponent<AudioSource>();

        mPrisionAnimator = transform.Find("longzi").GetComponent<Animator>();

        mMoving = false;

        initState();
    }

    public void init(OnTargetArrived cb, CustomAIPath.ContinueMove cm, Player p)
    {
        mPlayer = p;
        if (p.isActor)
        {
        }

        tag = "Player";

        mAIPath.setPlayer(p);

        mTargetArrived = cb;

        mContinueMove = cm;

        Singleton<EventDispatcher>.Instance.DispatchEvent(new PlayerNameEvent(EventNames.PlayerModelCompleteEvent, p, transform));
    }

    public bool isMoving()
    {
        return mMoving;
    }

    /// <summary>
    /// Physics components are added only when the piece is not already moving, so calling this
    /// again mid-move retargets the path without adding a second Rigidbody or collider.
    /// </summary>
    public void SetTarget(Transform trans, float speed)
    {
        if (!mMoving)
        {
            // Gravity is off, so the light rigidbody only serves to let the trigger collider raise
            // trigger events.
            Rigidbody rb = gameObject.AddComponent<Rigidbody>();
            rb.mass = 0.1f;
            rb.useGravity = false;

            CapsuleCollider collider = gameObject.AddComponent<CapsuleCollider>();
            collider.isTrigger = true;
            collider.radius = 0.26f;
            collider.center = new Vector3(0.0f, 0.35f, 0.0f);
            collider.height = 1.0f;
        }

        mAIPath.canMove = true;
        mAIPath.target = trans;

        mMoving = true;

        mRunParticle.SetActive(true);
        // Entering Run follows the transition table, so a piece in Victory moves but keeps its
        // Victory animation.
        enterState(State.Run);
        
        mStepAS.Play();
    }

    public void positionOffset(Vector3 v)
    {
        transform.position = v;
    }

    private void Update()
    {
        // Smile and Sad are one-shot clips: once the animator plays the clip and its normalized time
        // reaches 1 the piece falls back to Idle.
        if (mCurrentState == State.Smile || mCurrentState == State.Sad)
        {
            AnimatorStateInfo asi = mAnimator.GetCurrentAnimatorStateInfo(0);
            float process = asi.normalizedTime;
            if (asi.IsName(mStates[mCurrentState]) && process >= 1.0f)
            {
                enterState(State.Idle);
            }
        }
    }

    public Player player
    {
        get { return mPlayer; }
    }

    /// <summary>
    /// Does nothing when the state is already current, is unmapped (with a warning) or is not
    /// allowed from the current state; only otherwise is the trigger fired.
    /// </summary>
    public void enterState(State s)
    {
        if (mCurrentState == s)
        {
            return;
        }

        if (!mStates.ContainsKey(s))
        {
            Debug.LogWarning("Animation state<" + s + "> is not exist!");
            return;
        }

        if (!canEnterState(mCurrentState, s))
        {
            return;
        }
        
        mCurrentState = s;

        string name = mStates[s];

        mAnimator.SetTrigger(name);

        // Cry chains into CryLoop after two seconds. If the piece has switched to Run in the
        // meantime, Run does not allow CryLoop and the delayed call does nothing.
        if (mCurrentState == State.Cry)
        {
            Main.Instance.StartInnerCoroutine(delayCryLoop());
        }
    }

    /// <summary>
    /// A hidden cage is shown by activating it; an already visible one gets the "Down" trigger
    /// instead.
    /// </summary>
    public void enterPrision()
    {
        if (mPrisionAnimator.gameObject.activeSelf)
        {
            mPrisionAnimator.SetTrigger("Down");
        }
        else
        {
            mPrisionAnimator.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Plays "Up", then deactivates the cage one second later through a coroutine run on Main.
    /// </summary>
    public void leavePrision()
    {
        mPrisionAnimator.SetTrigger("Up");

        Main.Instance.StartInnerCoroutine(hidePrision());
    }

    private IEnumerator hidePrision()
    {
        yield return new WaitForSeconds(1.0f);

        mPrisionAnimator.gameObject.SetActive(false);
    }

    private IEnumerator delayCryLoop()
    {
        yield return new WaitForSeconds(2.0f);

        enterState(State.CryLoop);
    }

    /// <summary>
    /// Victory gets an empty list, so once it is entered no other state can be reached. CryLoop can
    /// only be entered from Cry and can only be left for Run.
    /// </summary>
    private void initState()
    {
        mStates.Add(State.Idle, "Idle");
        mStates.Add(State.Run, "Run");
        mStates.Add(State.Work, "Work");
        mStates.Add(State.Cry, "Cry");
        mStates.Add(State.Sad, "Sad");
        mStates.Add(State.Sleep, "Sleep");
        mStates.Add(State.Smile, "Smile");
        mStates.Add(State.Victory, "Victory");
        mStates.Add(State.CryLoop, "CryLoop");

        mCurrentState = State.Idle;

        List<State> idle = new List<State>();
        idle.Add(State.Run);
        idle.Add(State.Cry);
        idle.Add(State.Sad);
        idle.Add(State.Sleep);
        idle.Add(State.Smile);
        idle.Add(State.Victory);
        idle.Add(State.Work);

        mStateTransition.Add(State.Idle, idle);

        List<State> run = new List<State>();
        run.Add(State.Idle);

        mStateTransition.Add(State.Run, run);

        List<State> cry = new List<State>();
        cry.Add(State.Run);
        cry.Add(State.CryLoop);

        mStateTransition.Add(State.Cry, cry);

        List<State> cryLoop = new List<State>();
        cryLoop.Add(State.Run);

        mStateTransition.Add(State.CryLoop, cryLoop);

        List<State> sad = new List<State>();
        sad.Add(State.Run);
        sad.Add(State.Idle);
        sad.Add(State.Cry);

        mStateTransition.Add(State.Sad, sad);

        List<State> sleep = new List<State>();
        sleep.Add(State.Idle);
        sleep.Add(State.Run);

        mStateTransition.Add(State.Sleep, sleep);

        List<State> smile = new List<State>();
        smile.Add(State.Run);
        smile.Add(State.Idle);

        mStateTransition.Add(State.Smile, smile);

        List<State> victory = new List<State>();

        mStateTransition.Add(State.Victory, victory);

        List<State> work = new List<State>();
        work.Add(State.Run);
        work.Add(State.Idle);

        mStateTransition.Add(State.Work, work);
    }

    /// <summary>
    /// Every state in mStates has an entry here, so the lookup does not miss for any state that can
    /// become mCurrentState.
    /// </summary>
    private bool canEnterState(State from, State to)
    {
        List<State> list = mStateTransition[from];
        foreach (State s in list)
        {
            if (s == to)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Arrival is handled only while moving. The temporary Rigidbody and collider are destroyed,
    /// the effects stop, the state returns to Idle and the path target is cleared before the
    /// callback runs.
    /// </summary>
    private void onTargetArrived()
    {
        if (mMoving)
        {
            Destroy(gameObject.GetComponent<Rigidbody>());
            Destroy(gameObject.GetComponent<CapsuleCollider>());

            mMoving = false;

            mRunParticle.SetActive(false);
            enterState(State.Idle);
            mStepAS.Stop();

            mAIPath.target = null;

            if (null != mTargetArrived)
            {
                mTargetArrived();
            }
        }
    }

    private void onContinueMove()
    {
        if (null != mContinueMove)
        {

        }
    }
}
