/// <summary>
/// A part of an Alliance that is filled from, and written to, the alliance's transfer object.
/// </summary>
public interface IAllianceComponent
{
    void PopulateFromTO(com.torvinex.wolf.model.AllianceTO to);
    void PopulateToTO(com.torvinex.wolf.model.AllianceTO to);
}
