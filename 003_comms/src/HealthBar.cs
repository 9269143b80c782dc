using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The bar over an entity in battle: its health (green for the player's own, red for the enemy's)
/// or its mana (blue, brighter once full). The fill is scaled along x by the ratio. A health bar
/// shows only once the entity is hurt; a mana bar always shows. Made from the battle config's
/// health bar prefab, or as a bare bar when there is none.
/// </summary>
public class HealthBar : MonoBehaviour
{
	public Transform Fill;
	public Renderer FillRenderer;

	public Color FriendlyColor = new Color(0.2f, 0.9f, 0.2f, 1f);
	public Color EnemyColor = new Color(0.9f, 0.2f, 0.2f, 1f);
	public Color ManaColor = new Color(0.2f, 0.4f, 1f, 1f);
	public Color ManaFullColor = new Color(0.4f, 0.9f, 1f, 1f);

	private bool isMana;
	private float ratio = 1f;

	/// <summary>A bar parented under parent, offsetY above it.</summary>
	public static HealthBar Create(Transform parent, float offsetY)
	{
		Vector3 offset = new Vector3(0f, offsetY, 0f);
		UnityAsset asset = Config.Shared.battleConfig != null ? Config.Shared.battleConfig.healthBar : null;
		GameObject go = asset != null ? ResourceLoader.Instance.LoadInto(parent, asset, offset) : null;
		if (go == null)
		{
			go = new GameObject("HealthBar");
			go.transform.parent = parent;
			go.transform.localPosition = offset;
		}

		HealthBar bar = go.GetComponent<HealthBar>();
		if (bar == null)
		{
			bar = go.AddComponent<HealthBar>();
		}
		bar.SetColor(bar.FriendlyColor);
		bar.Set(1f);
		return bar;
	}

	public void Set(float ratio)
	{
		this.ratio = Mathf.Clamp01(ratio);
		if (Fill)
		{
			Vector3 scale = Fill.localScale;
			scale.x = this.ratio;
			Fill.localScale = scale;
		}
		gameObject.SetActive(isMana || this.ratio < 1f);
	}

	public void SetEnemy()
	{
		SetColor(EnemyColor);
	}

	public void SetMana()
	{
		isMana = true;
		SetColor(ManaColor);
		Set(ratio);
	}

	public void SetManaFull()
	{
		SetColor(ManaFullColor);
	}

	private void SetColor(Color color)
	{
		if (FillRenderer)
		{
			FillRenderer.material.color = color;
		}
	}
}
