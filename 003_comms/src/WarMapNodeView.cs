using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// A node of the war map's path: the war node it stands for (the village of the opposing
/// alliance's player who holds it), with the player's name and the points the node is worth. The
/// map hides a node place that no war node takes; a click on the node is the map's to handle.
/// </summary>
public class WarMapNodeView : BaseMapNodeView
{
	[SerializeField] private UILabel nameLabel;
	[SerializeField] private UILabel pointsLabel;

	public WarNodeTO Node { get; private set; }

	public void SetNode(WarNodeTO node)
	{
		Node = node;
		gameObject.SetActive(node != null);
		if (node != null)
		{
			if (nameLabel) nameLabel.text = node.playerName;
			if (pointsLabel) pointsLabel.text = node.rewardPoints.ToString();
		}
	}
}
