using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class AudioPlay : MonoBehaviour
{

    public static AudioPlay instance;


    [SerializeField]
    private AudioClip clickClip;
    [SerializeField]
    private AudioClip touchClip;
    [SerializeField]
    private AudioClip foundClip;

    public AudioSource audio;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            // The first instance survives scene loads; later copies destroy themselves so the
            // sounds play from a single source.
            DontDestroyOnLoad(gameObject);
        }
        // If we already have one of these and it's not me, we're a duplicate
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    // Use this for initialization
    void Start()
    {
        // Repeats the Awake check for an instance assigned before Start runs.
        if (instance == null)
        {
            instance = this;
        }
        // If we already have one of these and it's not me, we're a duplicate
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        // RequireComponent guarantees the AudioSource exists, so GetComponent returns it here.
        audio = GetComponent<AudioSource>();
    }

    /// <summary>
    /// プレイクリック
    /// </summary>
    public void PlayClick()
    {
        audio.PlayOneShot(clickClip);
    }

    /// <summary>
    /// 間違ったクリック 
    /// </summary>
    public void PlayTouch()
    {
        audio.PlayOneShot(touchClip);
    }

    /// <summary>
    /// 言葉見つかった
    /// </summary>
    public void PlayFound()
    {
        audio.PlayOneShot(foundClip);
    }
}
