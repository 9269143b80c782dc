using UnityEngine;

/// <summary>
/// Component the entity model factory's object carries beside it (EntityModelFactory requires it);
/// it holds the per-model customisation set up on the prefab.
/// </summary>
public class EntityModelCustomiser : MonoBehaviour
{
}
