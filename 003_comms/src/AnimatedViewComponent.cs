/*
 * Drives Animation clips and particle systems on child objects from the entity's ability state, so
 * each state can play a timed sequence of effects. OnInit resolves every configured child by name,
 * stops and disables it, and groups the configs per State sorted by Delay. Each frame, Update
 * derives the current state. On a change it records the change time, restarts the sequence index
 * and stops the previous state's effects. It then fires each config of the current state once its
 * Delay has elapsed since that change.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class AnimatedViewComponent : ViewComponent
{
    /// <summary>
    /// One effect entry set in the inspector. OnInit fills AnimationNode and ParticleSystem from
    /// the two child names, and they stay null when a name is empty or matches no child.
    /// </summary>
    [Serializable]
    class AnimationConfig
    {
        public string AnimationNodeName = string.Empty;
        public string ParticleSystemName = string.Empty;

        public State State;
        public float Delay;

        public float AnimationPlaybackSpeed = 1.0f;
        public AnimationClip Clip;
        /// <summary>
        /// When false, the clip keeps playing after the state is left, while the particle system is
        /// stopped either way.
        /// </summary>
        public bool StopAnimationOnExit = true;

        [HideInInspector]
        public Animation AnimationNode;
        [HideInInspector]
        public ParticleSystem ParticleSystem;
    }

    enum State
    {
        None,
        Idle,
        Casting,
        Attack,
    }

    [SerializeField]
    private AnimationConfig[] animations;
    /// <summary>
    /// Starts as None so the first frame with a live entity counts as a state change.
    /// </summary>
    private State lastState = State.None;
    private Dictionary<State, List<AnimationConfig>> animationsPerState = new Dictionary<State, List<AnimationConfig>>();
    private float stateChangeTime;
    /// <summary>
    /// Number of configs of the current state fired since the last state change. Because the list
    /// is sorted by Delay, these are exactly its first entries.
    /// </summary>
    private int currentConfigIndex;

    public override void OnInit()
    {
        lastState = State.None;
        // Cleared so a repeated OnInit rebuilds the grouping instead of appending duplicates.
        animationsPerState.Clear();
        foreach (var animation in animations)
        {
            animation.AnimationNode = this.FindChildWithName<Animation>(animation.AnimationNodeName);
            animation.ParticleSystem = this.FindChildWithName<ParticleSystem>(animation.ParticleSystemName);

            TryStopParticleSystem(animation.ParticleSystem);

            if (animation.AnimationNode != null)
            {
                TryAddClip(animation.AnimationNode, animation.Clip);
                // The clip is added before rewinding and stopping, so the node knows the clip but
                // sits idle and disabled until its state fires it.
                animation.AnimationNode.Rewind();
                animation.AnimationNode.Stop();
                animation.AnimationNode.enabled = false;
            }

            List<AnimationConfig> configsForState;
            if (!animationsPerState.TryGetValue(animation.State, out configsForState))
            {
                configsForState = new List<AnimationConfig>();
                animationsPerState.Add(animation.State, configsForState);
            }

            configsForState.Add(animation);
        }

        foreach (var animationsForState in animationsPerState.Values)
        {
            // Ascending by Delay, which lets ProcessCurrentAnimations track fired entries with a
            // single index; e.g. delays 0.5, 0, 0.2 become 0, 0.2, 0.5.
            animationsForState.Sort(delegate(AnimationConfig l, AnimationConfig r)
            {
                return (int)Mathf.Sign(l.Delay - r.Delay);
            });
        }
    }

    void Update()
    {
        if (Entity != null && !Entity.IsRemoved)
        {
            HandleAnimations();
        }
    }

    private void HandleAnimations()
    {
        State currentState = GetState();

        // The time and index are reset before the old state's effects are stopped, and the new
        // state is processed in the same frame, so a config with Delay 0 starts immediately.
        if (lastState != currentState)
        {
            stateChangeTime = Time.time;
            currentConfigIndex = 0;

            ProcessPreviousAnimations(lastState);
        }

        ProcessCurrentAnimations(currentState);

        lastState = currentState;
    }

    private void ProcessPreviousAnimations(State previousState)
    {
        List<AnimationConfig> animationsForState;
        if (animationsPerState.TryGetValue(lastState, out animationsForState))
        {
            for (int cnt = 0; cnt < animationsForState.Count; cnt++)
            {
                var config = animationsForState[cnt];
                TryStopParticleSystem(config.ParticleSystem);
                if (config.StopAnimationOnExit)
                {
                    TrySetEnabled(config.AnimationNode, false);
                    TryStopClip(config.AnimationNode, config.Clip);
                }
            }
        }
    }

    private void ProcessCurrentAnimations(State currentState)
    {
        List<AnimationConfig> animationsForState;
        if (animationsPerState.TryGetValue(currentState, out animationsForState) && currentConfigIndex < animationsForState.Count)
        {
            for (int cnt = currentConfigIndex; cnt < animationsForState.Count; cnt++)
            {
                AnimationConfig currentConfig = animationsForState[cnt];

                // Example: the state changed at Time.time 10.0, so a config with Delay 0.3 fires
                // on the first frame at or after 10.3. Advancing the index keeps it from being
                // replayed while the state lasts.
                if (Time.time >= currentConfig.Delay + stateChangeTime)
                {
                    TryPlayParticleSystem(currentConfig.ParticleSystem);
                    TrySetEnabled(currentConfig.AnimationNode, true);
                    TryPlayClip(currentConfig.AnimationNode, currentConfig.Clip, currentConfig.AnimationPlaybackSpeed);
                    currentConfigIndex++;
                }
            }
        }
    }

    private State GetState()
    {
        State result = State.Idle;

        var entityAbilities = Entity.Abilities;

        // PostCastingLeft is checked first, so an entity with both counters above zero reports
        // Attack. With neither above zero it is Idle, and None is never returned.
        if (entityAbilities.PostCastingLeft > 0)
        {
            result = State.Attack;
        }
        else if (entityAbilities.CastingLeft > 0)
        {
            result = State.Casting;
        }

        return result;
    }

    private void TryAddClip(Animation animationComponent, AnimationClip clip)
    {
        // Skips adding when the component already has a clip under that name, so repeated OnInit
        // calls do not add it twice.
        if (animationComponent && clip != null && !animationComponent.GetClip(clip.name))
        {
            animationComponent.AddClip(clip, clip.name);
        }
    }

    private void TryPlayClip(Animation animationComponent, AnimationClip clip, float normalisedSpeed)
    {
        if (animationComponent != null && clip != null)
        {
            // Rewinding first restarts the clip from its beginning even if it was already playing.
            // The speed is set on the clip's state after Play.
            animationComponent.Rewind();
            animationComponent.Play(clip.name, PlayMode.StopAll);
            animationComponent[clip.name].normalizedSpeed = normalisedSpeed;
        }
    }

    private void TryStopClip(Animation animationComponent, AnimationClip clip)
    {
        if (animationComponent != null && clip != null)
        {
            animationComponent.Stop(clip.name);
        }
    }

    private void TrySetEnabled(Animation animationComponent, bool state)
    {
        if (animationComponent != null)
        {
            animationComponent.enabled = state;
        }
    }

    private void TryPlayParticleSystem(ParticleSystem particleSystem)
    {
        if (particleSystem != null)
        {
            particleSystem.enableEmission = true;
            particleSystem.Play(true);
        }
    }

    private void TryStopParticleSystem(ParticleSystem particleSystem)
    {
        if (particleSystem)
        {
            particleSystem.enableEmission = false;
            particleSystem.Stop(true);
        }
    }

    private T FindChildWithName<T>(string name) where T : Component
    {
        // Searches this object and its children and returns the first component whose GameObject
        // name matches exactly. An empty name yields null without searching.
        return string.IsNullOrEmpty(name) ? null : Array.Find(GetComponentsInChildren<T>(), el => el.name == name);
    }
}
