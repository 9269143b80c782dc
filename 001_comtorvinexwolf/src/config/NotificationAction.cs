/*
 * Wraps a NotificationActionTO and keeps a parallel list of NotificationParameter wrappers, one
 * per parameter contract, in the contract's order. The text and image fields are reached only
 * through the public notificationActionTO field.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class NotificationAction
  {
    GameConfig root;

    public NotificationActionTO notificationActionTO;
    public readonly List<NotificationParameter> parameters = new List<NotificationParameter>();

    public NotificationAction(GameConfig root, NotificationActionTO notificationActionTO)
    {
      this.root = root;
      if ( notificationActionTO != null ) Populate(notificationActionTO);
    }

    public static NotificationAction CreateStub(GameConfig root, NotificationActionTO notificationActionTO)
    {
      return new NotificationAction(root, notificationActionTO);
    }

    public static NotificationAction CreateAndPopulate(GameConfig root, NotificationActionTO notificationActionTO)
    {
      NotificationAction result = new NotificationAction(root, notificationActionTO);
      result.Populate(notificationActionTO);
      return result;
    }

    
  public void Populate(NotificationActionTO notificationActionTO)
    {
      this.notificationActionTO = notificationActionTO;
      // Clearing makes repeated Populate calls replace the wrappers rather than append them. The
      // readonly list is reused, so references handed out earlier see the new contents.
      this.parameters.Clear();
      notificationActionTO.parameters.ForEach(value => this.parameters.Add(NotificationParameter.CreateAndPopulate(root, value)));
    }
  }
}
