/*
 * Requests chat by attaching an empty chat section to the request, with no custom response
 * handling.
 */
using com.torvinex.wolf.commands;

namespace comms
{
    class GetChatCommand: WolfServiceCommand
    {
        public GetChatCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
            var chatReq = new ReqGetChat();
            req.getChat = chatReq;
        }
    }
}
