using System;
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.network.proto;

using UnityEngine;

namespace comms
{
    public class GatewayResponseValidator
    {
        private static DateTime nextShowUpgrade = DateTime.MinValue; 

        public static void Validate(ServerClientMessageHeader header, bool nonCritical = false)
        {
            switch (header.status)
            {
                case GatewayStatus.OK:
                    // no-op
                    break;
                case GatewayStatus.MAINTENANCE:
                    App.Instance.Errors.ThrowNonCritical( Lang.Tran("in-maintenance", "In maintenance.") );
                    break;
                case GatewayStatus.UPGRADE:
                    showUpgrade(header.newversion);
                    break;
                default:
                    if (nonCritical)
                    {
                        Logger.WarnCh("comms", "Non Critical " + Lang.Tran("gateway-response-error", "Gateway response error."), header.status.ToString());
                    }
                    else
                    {
                        ErrorIncident incident = new ErrorIncident(10, Lang.Tran("gateway-response-error", "Gateway response error."), header.status.ToString());
                        App.Instance.Errors.Throw(incident);
                    }
                    break;
            }
            
            if( null != header.newversion )
            {
                showUpgrade(header.newversion);
            }
        }
        
        private static void showUpgrade(VersionInfoTO newversion)
        {
            string upgradeUrl = newversion.appleUpgradeUrl;
#if UNITY_ANDROID
            upgradeUrl = newversion.androidUpgradeUrl; 
#elif UNITY_IPHONE
            upgradeUrl = newversion.appleUpgradeUrl;
#endif
            if (newversion.forcedUpgrade)
            {
                App.Instance.Errors.Throw(new UpgradeRequiredErrorIncident(upgradeUrl));
            }
            else if (DateTime.Now > nextShowUpgrade)
            {
                if (Session.Exists)
                {
                    nextShowUpgrade = DateTime.Now.AddHours(1);
                    Session.Instance.Queues.QueueNonBattle(
                        () =>
                            {
                                BasicDialog.Show(
                                    new BasicDialog.DialogData("title-headline-1")
                                    {
                                        Title = Lang.Tran("gateway-upgrade-available-title", "Update!!"),
                                        Headline = Lang.Tran("gateway-upgrade-available-headline", "A NEW UPDATE IS AVAILABLE!"),
                                        Body = Lang.Tran("gateway-upgrade-available", "A new version is available. Upgrade now?"),
                                        Buttons = new Dictionary<string, Action>
                                            {
                                                {"Later", null},
                                                {
                                                    "Upgrade", ()=>{
                                                        Application.OpenURL(upgradeUrl);
                                                    }
                                                }
                                            }
                                    });
                            });
                }
            }
        }
    }
}
