/*
 * Wraps an AttachmentTemplateTO and turns its faction prefab and animation alias lists into lists
 * of wrapper objects. Each wrapper is built with CreateAndPopulate against the same GameConfig
 * root.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
    public class AttachmentTemplate
    {
        private GameConfig root;

        public AttachmentTemplateTO attachmentTemplateTO;

        public readonly List<FactionPrefab> factionPrefab = new List<FactionPrefab>();
        public readonly List<KeyValuePair> animationAliases = new List<KeyValuePair>();

        public AttachmentTemplate(GameConfig root, AttachmentTemplateTO attachmentTemplateTO)
        {
            this.root = root;

            if (attachmentTemplateTO != null)
                Populate(attachmentTemplateTO);
        }


        public static AttachmentTemplate CreateStub(GameConfig root, AttachmentTemplateTO attachmentTemplateTO)
        {
            return new AttachmentTemplate(root, attachmentTemplateTO);
        }

        /// <summary>
        /// Needs a non-null TO, since the lists are read from it; the constructor checks for null,
        /// but a direct call does not.
        /// </summary>
        public void Populate(AttachmentTemplateTO attachmentTemplateTO)
        {
            this.attachmentTemplateTO = attachmentTemplateTO;

            // Clearing first keeps each list in step with the TO when Populate runs again, instead
            // of appending a second copy. The readonly list instances stay the same, so references
            // held elsewhere see the new contents.
            factionPrefab.Clear();
            attachmentTemplateTO.factionPrefab.ForEach(value => factionPrefab.Add(FactionPrefab.CreateAndPopulate(this.root, value)));
            animationAliases.Clear();
            attachmentTemplateTO.animationAliases.ForEach(value => animationAliases.Add(KeyValuePair.CreateAndPopulate(this.root, value)));
        }

    }
}
