/*
 * Admin command that sends the current shared game configuration to the server under the
 * PublishDebugCMS type.
 */
using com.torvinex.wolf.admin;

namespace comms
{
    public class PublishDebugCmsCommand : AdminServiceCommand
    {
        public PublishDebugCmsCommand()
        {
        }

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.PublishDebugCMS;
        }

        protected override void Execute(AdminReq req)
        {
            // The config is read when the request is built, not when the command is created.
            req.publishDebugCMS = new ReqPublishDebugCMS
            {
                config = Config.Shared.gameConfigTO
            };
        }
    }
}
