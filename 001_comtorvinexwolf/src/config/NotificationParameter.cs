/*
 * Wraps one NotificationParameterTO for NotificationAction, which builds one wrapper per parameter
 * through CreateAndPopulate. The wrapper has no properties of its own, so name and value are read
 * through the public contract field.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class NotificationParameter
  {
    GameConfig root;

    public NotificationParameterTO notificationParameterTO;

    public NotificationParameter(GameConfig root, NotificationParameterTO notificationParameterTO)
    {
      this.root = root;
      if ( notificationParameterTO != null ) Populate(notificationParameterTO);
    }

    public static NotificationParameter CreateAndPopulate(GameConfig root, NotificationParameterTO notificationParameterTO)
    {
      NotificationParameter result = new NotificationParameter(root, notificationParameterTO);
      result.Populate(notificationParameterTO);
      return result;
    }

    
  public void Populate(NotificationParameterTO notificationParameterTO)
    {
      this.notificationParameterTO = notificationParameterTO;
    }
  }
}
