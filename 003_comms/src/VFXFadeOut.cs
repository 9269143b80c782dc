using UnityEngine;

/*
 * _WOLF-752 Rocket VFX disappear too soon
 * Animations have been updated - new animations holding last frame, incurring loss of VFX because the transform is removed.
 * This class is a workaround to delay main transform release until effect is finished.
 * This class is a somewhat generic way of fading disappearing effect as the name suggests.
 */
public class VFXFadeOut : MonoBehaviour {
    /// <summary>
    /// Releases an effect DestroyInSecs after StartReleasing, stopping emission first so live
    /// particles can finish.
    /// </summary>
    public GameObject SpawnAtEnd;
    public float DestroyInSecs = 5;
    float releaseTime = -1;

    public bool DontStopEmitters { get; set; }

    /// <summary>
    /// Disabling cancels a pending release, so a reused object starts fresh.
    /// </summary>
    void OnDisable() {
        releaseTime = -1;
    }

    public void StartReleasing() {
        // Repeated calls neither restart the timer nor spawn SpawnAtEnd again.
        if (releaseTime > 0) {
            return; // already waiting
        }

        if (!DontStopEmitters) {
            foreach (var ps in GetComponentsInChildren<ParticleSystem>()) {
                ps.enableEmission = false;
            }
        }
        if (SpawnAtEnd) {
            Transform t = transform;
            var spawned = Instantiate(SpawnAtEnd, t.position, t.rotation) as GameObject;
            spawned.transform.parent = t.parent;
        }

        if (this && gameObject) {
            // Update doesn't run on inactive or disabled objects, so those are released now.
            if (gameObject.activeSelf && enabled) {
                releaseTime = Time.time + DestroyInSecs;
            } else {
                // possibly on bullet
                ReleaseOrDestroy(gameObject);
            }
        }
    }

	void Update () {
        if ((releaseTime > 0) && Time.time >= releaseTime) {
            ReleaseOrDestroy(gameObject);
        }
	}

    public static void FadeOrDestroy(GameObject go) {
        if (go == null) {
            return;
        }
        var comp = go.GetComponent<VFXFadeOut>();
        if (comp) {
            comp.StartReleasing();
        } else {
            ReleaseOrDestroy(go);
        }
    }

    /// <summary>
    /// Pooled objects go back to their pool; others are destroyed.
    /// </summary>
    private static void ReleaseOrDestroy(GameObject go) {
        var po = go.GetComponent<PooledObject>();
        if (po != null) {
            po.Release();
        } else {
            Destroy(go);
        }
    }
}
