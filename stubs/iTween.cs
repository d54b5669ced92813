// Stand-in for the iTween plug-in, written for this project: MoveTo with the keys that the scene
// scripts pass ("position", "time", "easetype", "islocal"), Hash, and the three ease types they name.
// The tween is a component that moves its object on the frame loop and removes itself at the end.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInBounce,
        easeInElastic
    }

    private Vector3 from;
    private Vector3 to;
    private float time;
    private float elapsed;
    private bool islocal;
    private EaseType easetype;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.to = (Vector3)args["position"];
        tween.time = (float)args["time"];
        tween.easetype = (EaseType)args["easetype"];
        tween.islocal = (bool)args["islocal"];
        tween.from = tween.islocal ? target.transform.localPosition : target.transform.position;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = Math.Min(elapsed / time, 1f);
        Vector3 at = from + (to - from) * Ease(t);
        if (islocal)
        {
            transform.localPosition = at;
        }
        else
        {
            transform.position = at;
        }
        if (t >= 1f)
        {
            Destroy(this);
        }
    }

    private float Ease(float t)
    {
        switch (easetype)
        {
            case EaseType.easeInBounce:
                return 1f - BounceOut(1f - t);
            case EaseType.easeInElastic:
                if (t <= 0f || t >= 1f)
                {
                    return t <= 0f ? 0f : 1f;
                }
                const float period = 0.3f;
                return -(float)(Math.Pow(2, 10 * (t - 1)) * Math.Sin((t - 1 - period / 4) * 2 * Math.PI / period));
            default:
                return t;
        }
    }

    /// <summary>
    /// Falls to 1 in four ever smaller bounces.
    /// </summary>
    private static float BounceOut(float t)
    {
        const float k = 7.5625f;
        if (t < 1f / 2.75f)
        {
            return k * t * t;
        }
        if (t < 2f / 2.75f)
        {
            t -= 1.5f / 2.75f;
            return k * t * t + 0.75f;
        }
        if (t < 2.5f / 2.75f)
        {
            t -= 2.25f / 2.75f;
            return k * t * t + 0.9375f;
        }
        t -= 2.625f / 2.75f;
        return k * t * t + 0.984375f;
    }
}
