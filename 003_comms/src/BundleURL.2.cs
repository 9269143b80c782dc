/// <summary>
/// One manifest entry pairing a bundle id with its download URL.
/// </summary>
public class BundleURL
{
  public string id;
  public string url;
}
