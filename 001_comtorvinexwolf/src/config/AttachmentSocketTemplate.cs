/*
 * Wraps an AttachmentSocketTemplateTO. socketName reads straight from the TO, while attachment
 * turns the stored id into an AttachmentTemplate through the GameConfig root on every read, so no
 * result is cached.
 */
namespace com.torvinex.wolf.config
{
    public class AttachmentSocketTemplate
    {
        private GameConfig root;

        public AttachmentSocketTemplateTO attachmentSocketTemplateTO;

        public AttachmentSocketTemplate(GameConfig root, AttachmentSocketTemplateTO attachmentSocketTemplateTO)
        {
            this.root = root;

            if (attachmentSocketTemplateTO != null)
                Populate(attachmentSocketTemplateTO);
        }

        public string socketName
        {
            get { return this.attachmentSocketTemplateTO.socketName; }
        }

        public AttachmentTemplate attachment
        {
            // Only a null id returns null without a lookup; any other string, including the empty
            // default, goes to GetAttachmentById.
            get { return this.attachmentSocketTemplateTO.attachment == null ? null : this.root.GetAttachmentById(this.attachmentSocketTemplateTO.attachment); }
        }

        public static AttachmentSocketTemplate CreateAndPopulate(GameConfig root, AttachmentSocketTemplateTO attachmentSocketTemplateTO)
        {
            // The constructor already populates a non-null TO, so this second Populate stores the
            // same reference again.
            AttachmentSocketTemplate result = new AttachmentSocketTemplate(root, attachmentSocketTemplateTO);           
            result.Populate(attachmentSocketTemplateTO);
            return result;
        }

        public void Populate(AttachmentSocketTemplateTO attachmentSocketTemplateTO)
        {
            this.attachmentSocketTemplateTO = attachmentSocketTemplateTO;
        }

    }
}
