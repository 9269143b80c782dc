/*
 * Draws a placeholder sprite for an entity, tinted and scaled from its template so different kinds
 * of entity can be told apart. OnInit sizes the sprite from the physical radius, aligns it with
 * the camera and loads the fallback sprite for the current LOD. It then picks a colour from the
 * building's role, the troop's speed or the projectile type. Update eases the object toward the
 * entity's projected view position every frame.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class GreyBoxEntityView : ViewComponent {
    [SerializeField]
    private SpriteRenderer sprite;
    public Sprite graySprite;

    public override void OnInit() {
        Vector3 scale = Vector3.one;
        Color color = Color.white;

        // Radius 0.5 gives max(0.33, 0.6) = 0.6, and radius 0.2 gives 0.24, which is raised to
        // 0.33. A zero or negative radius gets the 0.33 minimum and half transparency instead.
        if (Entity.Template.physicalRadius > 0f) {
            scale *= Mathf.Max(0.33f, Entity.Template.physicalRadius * 1.2f);
        }
        else {
            color.a = 0.5f;
            scale *= 0.33f;
        }

        // Falls back to Camera.main when there is no current WorldView. Matching the camera's
        // forward makes the sprite face the same way as the view.
        Camera cam = WorldView.Current ? WorldView.Current.Camera.theCamera : Camera.main;
        transform.forward = cam.transform.forward;

        string spritePath = LODUtils.FormatForLOD("fallbacks/defaultSprite", WolfDevice.GeneralLOD);
        sprite.sprite = Resources.Load(spritePath, typeof(Sprite)) as Sprite;

        BuildingTemplate buildingTemplate = Entity.Template as BuildingTemplate;
        // Buildings are tested in order: a primary ability gives dark red if its first projectile
        // has on-destroy abilities, red if it does not, and pink if it spawns no projectiles.
        // After that come storage (yellow), production (orange) and mana above 1 (blue). Each
        // branch keeps the alpha chosen above, and no match leaves the colour white.
        if (buildingTemplate != null) {
            BuildingTemplate building = Entity.TemplateAsBuilding;
            AbilityTemplate primaryAbility = Entity.Abilities.PrimaryAbility;
            if (primaryAbility != null) {
                if (primaryAbility.spawnProjectiles.Count > 0) {
                    ProjectileTemplate projTemplate = primaryAbility.spawnProjectiles[0];
                    if (projTemplate.abilitiesOnDestroy.Count > 0) {
                        color = new Color(0.6f, 0f, 0f, color.a);
                    }
                    else {
                        color = new Color(1f, 0f, 0f, color.a);
                    }
                }
                else {
                    color = new Color(1f, 0.75f, 0.75f, color.a);
                }
            }
            else if (building.resourceStorageAmount > 0) {
                color = new Color(1f, 1f, 0f, color.a);
            }
            else if (building.productionResourcePerSec > 0f) {
                color = new Color(0.8f, 0.5f, 0f, color.a);
            }
            else if (building.mana > 1) {
                // For example, mana 3 gives a blue channel of 0.6.
                float blue = building.mana / 5f;
                color = new Color(0f, 0f, blue, color.a);
            }
        }
        else if (Entity.Template is TroopTemplate) {
            // Speed 2.0 gives 0.5 and normal size. Speed 1.8 gives 0.3, which is shown as 0.3 but
            // enlarged 1.5x because it is below 0.5. Speed 1.6 gives 0.1, which is shown at the
            // 0.25 floor and also enlarged.
            float blue = (Entity.TemplateAsTroop.speed - 1.5f) / 1f;
            color = new Color(0f, 0f, Mathf.Max(0.25f, blue), color.a);
            if (blue < 0.5f) {
                scale *= 1.5f;
            }
        }
        else if (Entity.Template is ProjectileTemplate) {
            Color magenta = Color.magenta;
            magenta.a = color.a;
            color = magenta;
        }

        sprite.color = color;
        sprite.transform.localScale = scale;

        transform.position = Entity.ViewPosition;
    }

    void Update() {
        if (Entity != null) {
            // Covers a third of the remaining gap each frame, so the motion eases in and depends
            // on the frame rate.
            transform.position += (Entity.ProjectedViewPosition - transform.position) * 0.33f;
        }
    }

    public override void OnRelease() {
        base.OnRelease();
    }
}
