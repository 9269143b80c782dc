/*
 * Requests alliance recommendations with an empty request section; HandleMocked passes an empty
 * recommendations response straight to HandleResponse.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

namespace comms
{
    class GetAllianceRecommendationsCommand : WolfServiceCommand
    {
        public GetAllianceRecommendationsCommand()
        {

        }

        protected override void Execute(WolfServiceReq req)
        {
            req.getAllianceRecommendations = new ReqGetAllianceRecommendations();
        }

        internal override void HandleMocked()
        {    
            WolfServiceResp resp = new WolfServiceResp();
            resp.getAllianceRecommendations = new RespGetAllianceRecommendations();
    
            HandleResponse(resp);
        }
        
    }
}
