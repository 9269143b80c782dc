/*
 * Spawns attachment prefabs into the entity's named sockets and mirrors the entity's animation
 * events onto any animated attachment. OnInit subscribes to every AnimationEventHook under this
 * object. For each socket it then finds the template attachment whose socketName equals the
 * socket's name, resolves the faction-specific asset and instantiates it under the socket. A
 * started event plays a matching clip on each animated attachment, optionally renamed through the
 * template's wildcard aliases, and a stopped event halts their clips.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using com.torvinex.wolf.config;
using UnityEngine;

public sealed class AttachmentViewComponent : ViewComponent 
{
    /// <summary>
    /// Pairs an attachment's Animation with its template. The cache maps incoming animation names
    /// to their resolved alias and also stores null for names that no alias matched.
    /// </summary>
    private class AnimatedAttachment
    {
        public Animation Animation;
        public AttachmentTemplate Template;
        public Dictionary<string, string> AnimationAliasCache = new Dictionary<string, string>();
    }

    public Transform[] AttachmentSockets;

    private List<AnimatedAttachment> animatedAttachments = new List<AnimatedAttachment>();

    public override void OnInit()
    {
        base.OnInit();

        // Passing true includes inactive children, so hooks on currently disabled objects still
        // forward events.
        var hooks = GetComponentsInChildren<AnimationEventHook>(true);
        foreach (var hook in hooks)
        {
            hook.OnAnimationStarted += HandleOnAnimationStarted;
            hook.OnAnimationStopped += HandleOnAnimationStopped;
        }

        if (Entity != null && Entity.Template != null && Entity.Template.attachments != null && Entity.Template.attachments.Count > 0)
        {
            foreach (var socket in AttachmentSockets)
            {
                var attachmentConfig = Entity.Template.attachments.Find(a => a.socketName == socket.name);
                if (attachmentConfig != null && attachmentConfig.attachment != null)
                {
                    var asset = FactionUtils.Resolve(attachmentConfig.attachment.factionPrefab, Entity.Owner.Faction);
                    if (asset != null)
                    {
                        var prefab = ResourceLoader.Instance.Load(asset);

                        if (prefab != null)
                        {
                            var instance = (Object.Instantiate(prefab, socket.position, socket.rotation) as GameObject).transform;
                            // After parenting, the local transform is reset so the instance sits
                            // exactly at the socket with unit local scale.
                            instance.SetParent(socket);
                            instance.localPosition = Vector3.zero;
                            instance.localScale = Vector3.one;
                            instance.localRotation = Quaternion.identity;

                            var instanceNodeHolder = instance.GetComponent<VFXNodeHolder>();
                            if (instanceNodeHolder != null)
                            {
                                // The parent search starts from the instance itself, so its own
                                // holder is skipped and every ancestor holder aggregates the new
                                // one.
                                var nodeHolders = instance.GetComponentsInParent<VFXNodeHolder>(true);
                                foreach (var nodeHolder in nodeHolders)
                                {
                                    if (nodeHolder != instanceNodeHolder)
                                        nodeHolder.AggregateHolder(instanceNodeHolder);
                                }
                            }

                            var animatedInstance = instance.GetComponent<Animation>();
                            if (animatedInstance != null)
                            {
                                animatedAttachments.Add(new AnimatedAttachment {Animation = animatedInstance, Template = attachmentConfig.attachment});
                            }
                        }
                    }
                }
            }
        }
    }

    private void HandleOnAnimationStarted(string name)
    {
        foreach (var animatedAttachment in animatedAttachments)
        {
            // look for alias for animation
            string aliasedName = null;
            // When TryGetValue succeeds, even with a cached null, the regex search is skipped. On
            // a miss the aliases are searched in order and the first match, or null, is cached.
            if (animatedAttachment.Template.animationAliases != null && !animatedAttachment.AnimationAliasCache.TryGetValue(name, out aliasedName))
            {
                foreach (var animationAlias in animatedAttachment.Template.animationAliases)
                {
                    // A '*' in the key matches any run of characters and the pattern is anchored
                    // at both ends; e.g. key 'attack*' becomes ^attack.*$, which matches
                    // 'attack_02' but not 'special_attack'.
                    Regex regex = new Regex(string.Format("^{0}$", animationAlias.key.Replace("*", ".*")));
                    var match = regex.Match(name);
                    if (match.Success)
                    {
                        aliasedName = animationAlias.value;
                        break;
                    }
                }

                animatedAttachment.AnimationAliasCache[name] = aliasedName;
            }

            // With no alias the original name is tried, and nothing plays unless the attachment's
            // Animation holds a clip of that name.
            if (string.IsNullOrEmpty(aliasedName))
                aliasedName = name;

            var animationNode = animatedAttachment.Animation;
            if (!string.IsNullOrEmpty(aliasedName) && animationNode.GetClip(aliasedName) != null)
            {
                animationNode.Play(aliasedName);
            }
        }
    }

    private void HandleOnAnimationStopped()
    {
        foreach (var animatedAttachment in animatedAttachments)
        {
            // Stops every clip on each attachment, not only the one that was started.
            animatedAttachment.Animation.Stop();
        }
    }
}
