/*
 * Exposes the avatar's id and its hidden and female flags straight from its AvatarTemplateTO. It
 * also resolves the image and faction ids through the GameConfig root into a UnityAsset and a
 * FactionConfig on each read. Every property dereferences the stored TO, so all of them need a
 * non-null TO to have been passed in or populated.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// This is the TransferObject wrapper for an avatar portrait
    /// </summary>
    public class AvatarTemplate
    {
        private GameConfig root;

        public AvatarTemplateTO avatarTemplateTO;

        public AvatarTemplate(GameConfig root, AvatarTemplateTO avatarTemplateTO)
        {
            this.root = root;

            if (avatarTemplateTO != null)
                Populate(avatarTemplateTO);
        }

        public string id
        {
            get { return this.avatarTemplateTO.id; }
        }

        public bool hidden
        {
            get { return this.avatarTemplateTO.hidden; }
        }

        public bool female
        {
            get { return this.avatarTemplateTO.female; }
        }

        public UnityAsset image
        {
            // A null id gives null; any other value, including the empty default, is passed to
            // GetUnityAssetById.
            get { return this.avatarTemplateTO.image == null ? null : this.root.GetUnityAssetById(this.avatarTemplateTO.image); }
        }


        public FactionConfig faction
        {
            get { return this.avatarTemplateTO.faction == null ? null : this.root.GetFactionConfigById(this.avatarTemplateTO.faction); }
        }

        public static AvatarTemplate CreateStub(GameConfig root, AvatarTemplateTO avatarTemplateTO)
        {
            return new AvatarTemplate(root, avatarTemplateTO);
        }

        public void Populate(AvatarTemplateTO avatarTemplateTO)
        {
            this.avatarTemplateTO = avatarTemplateTO;
        }

    }
}
