/*
 * Wraps an AlliancePortalTemplateTO, exposing its portal level and a list of TroopDonationTemplate
 * objects rebuilt from the record's troop entries.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
  public class AlliancePortalTemplate {
    private GameConfig root;
    public AlliancePortalTemplateTO alliancePortalTemplateTO;
    public AlliancePortalTemplate(GameConfig root, AlliancePortalTemplateTO alliancePortalTemplateTO) {
      this.root = root;
      if (alliancePortalTemplateTO != null) Populate(alliancePortalTemplateTO);
    }
    
    public uint portalLevel {
      get { return alliancePortalTemplateTO.portalLevel; }
    }
    
    /// <summary>
    /// The reference is readonly, but its contents are replaced on each Populate call.
    /// </summary>
    public readonly List<TroopDonationTemplate> troops = new List<TroopDonationTemplate>();
    public static AlliancePortalTemplate CreateStub(GameConfig root, AlliancePortalTemplateTO alliancePortalTemplateTO) {
      return new AlliancePortalTemplate(root, alliancePortalTemplateTO);
    }
    public void Populate(AlliancePortalTemplateTO alliancePortalTemplateTO) {
      this.alliancePortalTemplateTO = alliancePortalTemplateTO;
      // Clearing first keeps repeated Populate calls from duplicating entries, and each troop
      // record is built with CreateAndPopulate in record order. A null record throws
      // NullReferenceException.
      this.troops.Clear();
      alliancePortalTemplateTO.troops.ForEach(value => troops.Add(TroopDonationTemplate.CreateAndPopulate(root, value)));
    }
  }
}
