using System.Collections;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// The map of an alliance war: a path of war nodes. It opens looking at the node the trip asked
/// for (GoToWarMap's node index), e.g. the node the player fights next. Before it loads it asks the
/// server for the war's progress; its node places then show the nodes of the opposing alliance's
/// progress in path order, and a click on one attacks that node.
/// </summary>
public class WarMap : MapView
{
	public static int StartingNodeIndex;

	public static WarMap Current { get; private set; }

	/// <summary>
	/// The war nodes' places on the map, in path order, each with its node's view.
	/// </summary>
	[SerializeField] private Transform[] nodes = new Transform[0];

	protected override void Awake()
	{
		Current = this;
		base.Awake();
	}

	public override IEnumerator OnBeforeMapViewLoaded()
	{
		bool answered = false;
		new comms.GetWarProgressCommand().Execute(resp => answered = true, () => answered = true);
		while (!answered)
		{
			yield return null;
		}
	}

	protected override void Start()
	{
		base.Start();
		WarContestStage war = Session.Instance.Contests.War;
		Alliance rival = war.GetRivalAlliance();
		WarProgressItemTO theirs = rival != null ? war.GetProgressOfAlliance(rival.Id) : null;
		for (int i = 0; i < nodes.Length; i++)
		{
			WarMapNodeView view = nodes[i] ? nodes[i].GetComponent<WarMapNodeView>() : null;
			if (view)
			{
				view.SetNode(theirs != null && i < theirs.nodes.Count ? theirs.nodes[i] : null);
				view.Clicked += AttackNode;
			}
		}
	}

	private void AttackNode(BaseMapNodeView view)
	{
		comms.AttackWarNodeCommand.StartCoroutine(((WarMapNodeView)view).Node);
	}

	public override IEnumerator OnViewArrival(SceneFlightPlan flightPlan)
	{
		if (Camera && nodes.Length > 0)
		{
			Transform node = nodes[Mathf.Clamp(StartingNodeIndex, 0, nodes.Length - 1)];
			if (node)
			{
				Vector3 model = TileViewUtils.ViewToModel(node.position);
				Camera.HardPanToPosition(model.x, model.y, 0f, null);
			}
		}
		yield return StartCoroutine(base.OnViewArrival(flightPlan));
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (Current == this)
		{
			Current = null;
		}
	}
}
