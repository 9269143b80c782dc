/*
 * Sends chat messages and shares battle replays into alliance chat. CreateAndEnqueue queues a
 * plain message and flushes early. StartShareReplay asks the player for a message, then queues a
 * command that carries a replay action. Execute builds the send request, adds a local copy of the
 * message to the channel at once, and tracks analytics.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    class SendChatCommand : WolfServiceCommand
    {
        private string message;
        private ChatChannel channel;
        /// <summary>
        /// An optional attachment: null for plain messages, and set only by the replay-sharing
        /// path.
        /// </summary>
        private BaseActionTO action;

        // required for deserializing
        public SendChatCommand()
        {
        }

        public static void CreateAndEnqueue(string message, ChatChannel channel)
        {
            Session.Instance.Network.Enqueue(new SendChatCommand()
            {
                message = message,
                channel = channel
            });

            Session.Instance.Network.FlushASAP();
        }

        /// <summary>
        /// Sharing needs all of the following: a result with a battle id, an alliance for the
        /// current user, the user as attacker or defender, and the shareReplay feature flag. The
        /// flag counts as false when it cannot be resolved.
        /// </summary>
        public static bool CanShareReplay(com.torvinex.wolf.model.BattleResultTO battleResult)
        {
            return battleResult != null &&
                !String.IsNullOrEmpty(battleResult.battleId) &&
                UserProfile.Current.Alliance != null &&
                (battleResult.attackerClide == UserProfile.Current.Clide || battleResult.defenderClide == UserProfile.Current.Clide) &&
                Config.Shared.feature.shareReplay.Resolve(false);
        }

        /// <summary>
        /// onEnded gets false when sharing is not allowed or the dialog is not submitted, and true
        /// once the command is queued.
        /// </summary>
        public static void StartShareReplay(com.torvinex.wolf.model.BattleResultTO battleResult, Action<bool> onEnded = null)
        {
            if (!CanShareReplay(battleResult))
            {
                onEnded?.Invoke(false);
                return;
            }

            MessageEntryDialog.Show(Lang.Tran("replay-share-title", "Share replay"), null, Lang.Tran("replay-share-cta", "Share"),
                (dialog) =>
                {
                    // Checked again on submit, because the user's state can change while the
                    // dialog is open.
                    if (dialog.Submitted && CanShareReplay(battleResult))
                    {
                        var action = new BaseActionTO();
                        var replayAction = new ShowReplayActionTO();

                        action.ShowReplayAction = replayAction;
                        replayAction.replayId = battleResult.battleId;
                        replayAction.attackerClide = battleResult.attackerClide;
                        replayAction.battleType = battleResult.type;

                        // The channel is the alliance-scope channel from the chat service. An
                        // empty input becomes a single space, so the sent message is never empty.
                        Session.Instance.Network.Enqueue(new SendChatCommand()
                        {
                            message = String.IsNullOrEmpty(dialog.InputValue) ? " " : dialog.InputValue,
                            channel = Session.Instance.Chat.FindScopeChannel(com.torvinex.wolf.model.ChatTO.Scope.Alliance, true),
                            action = action
                        });

                        AlertToast.AddToRootUI(Lang.Tran("replay-share-shared", "Shared replay to Kingdom Chat"), 10);

                        onEnded?.Invoke(true);
                    }
                    else
                    {
                        onEnded?.Invoke(false);
                    }
                });
        }

        override protected void Execute(WolfServiceReq req)
        {
            var sendReq = new ReqSendChat()
            {
                message = message
            };
            // The channel writes its own scope into the request, so the same command works for any
            // channel.
            channel.PopulateSendReqScope(sendReq);
            req.sendChat = sendReq;

            // The sender's copy goes into the channel before the server replies. An attached
            // action is copied into it, so the local message shows the same action that is sent.
            ChatNotification localChat = ChatNotification.CreateUserChat(Session.Instance.Profile, message, channel);
            if (action != null)
            {
                sendReq.actions.Add(action);
                localChat.Actions = new List<BaseAction>() { BaseAction.CreateAndPopulate(Config.Shared, action) };
            }

            channel.Add(localChat, true);

            // Tracks the message length and the channel scope. A shared replay with empty input
            // reports a length of 1.
            Analytics.TrackEvent(
                "chat_send",
                new Dictionary<string, string>() { 
                    { "ig_item_quantity", message.Length.ToString() }, 
                    { "ig_item_group", channel.Scope.ToString() }
                });
        }
    }
}
