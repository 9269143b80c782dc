/*
 * Runs the post-battle XP screen. It holds a UI transition and pauses the world. It builds the
 * battle result from the world's BattleDirector. It spawns one XP-gain widget per troop, each
 * tracking that troop's 3D container in the background scene. The widgets play one at a time: each
 * finished widget raises OnFinishedUpdate, which dequeues and starts the next. Taps skip the
 * animations and then finish the screen. After the last widget a timer also finishes it. Once
 * Finished is set, Update opens PostBattleScreen and closes this dialog. Upgrade attempts for
 * owned troops are queued as a separate non-battle action.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using Holoville.HOTween;


public class PostBattleXPDialog : BaseDialog
{
	public Action OnConfirm;

	[SerializeField]
	private GameObject TroopXPPrefab;
	[SerializeField]
	private UILabel XPRecieved;
	[SerializeField]
	private float TimeToWait = 5.0f;
	
	/// <summary>
	/// Widgets waiting to play; created only when SetupTroops receives at least one troop, so it
	/// stays null otherwise.
	/// </summary>
	private Queue<PostBattleTroopXPGain> XPQueue;
	
	/// <summary>
	/// Set by the first completed tap; later widgets skip their animation as soon as ProcessQueue
	/// starts them.
	/// </summary>
	private bool Skipped = false;
	
	private bool Finished = false;
	
	/// <summary>
	/// Guards ProcessQueue so WaitForFinish is started once, even if the empty queue is processed
	/// again.
	/// </summary>
	private bool FinishedNaturally = false;
	
	/// <summary>
	/// Kept so TryUpgrade can pass it to the instant upgrade command.
	/// </summary>
	private BattleResultTO battleResult;
	
	/// <summary>
	/// Update and ConfirmSelectionIfLegal do nothing until DoSetup reaches its end.
	/// </summary>
	bool finishedSetup = false;
	
	public TileWorld world;
	
	public bool Confirmed { get; private set; }
	
	protected override void Start()
	{
		base.Start();
		Setup();
	}
	
	private void Setup()
	{
		StartCoroutine(DoSetup());
	}
	
	private IEnumerator DoSetup()
	{
		// The transition is held for the whole setup and released at the end, after the XP label
		// is filled.
		var transition = Transition.Show(TransitionType.UiScene);
		
		// Waits one frame before polling, then keeps waiting while the transition is still fading
		// in.
		yield return null;

		while (Transition.State == TranstionState.FadingIn)
		{
			yield return null;
		}

		int xp = 0;
		if (world != null)
		{
			world.Paused = true;
			if (WorldView.Current)
			{
				// Revert our (representational) tickrate to normal, so we get precise XP.
				WorldView.Current.RevertTickRate();
			}
			
			var director = world.FindComponent<BattleDirector>();
			
			battleResult = director.Setup.PopulateToBattleResult(director.World);
			
			List<TroopExperienceEarnedTO> xpEarned = battleResult.troopsExperienceEarned;
			if(xpEarned.Count > 0)
			{
				// The label shows the first entry's XP only; with entries of 120 and 80 it reads
				// +120.
				xp = xpEarned[0].xpEarned;
				//draw troops in region
				SetupTroops(xpEarned, director.UserWon);
			}
		}
		
		// Hidden when xp is 0, which includes a null world and an empty XP list.
		GameObjectUtils.SetActiveIfExists(XPRecieved, xp > 0);
		if(XPRecieved != null)
		{
			Dictionary<string, string> replacements = new Dictionary<string, string>();
			replacements["xp"] = xp.ToString();
			XPRecieved.text = Lang.Tran("xp-recieved",replacements, "+[xp] Experience Recieved");
		}
		transition.Release();
		finishedSetup = true;
	}
	
	public void OnDestroy()
	{
	}

	public override void Close()
	{
		base.Close();
	}
	
	private void ConfirmSelection()
	{
	}
	
	/// <summary>
	/// Before setup completes this is a no-op, so an early tap cannot close the screen. Afterwards
	/// it shows PostBattleScreen for the same world, detaches the handler from the head of the
	/// queue, and closes.
	/// </summary>
	public void ConfirmSelectionIfLegal(){
		if(finishedSetup){ 
			PostBattleScreen.Show(world);
			ClearQueue();
			Close();
		}
	}
	
	public static PostBattleXPDialog Show(TileWorld world)
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load("UI/PostBattleXPDialog");
		PostBattleXPDialog dialog = RootUI.AddDialogPrefab<PostBattleXPDialog>(prefab);
		// Assigned before Start runs DoSetup, which reads world.
		dialog.world = world;
		
		return dialog;
	}
	
	public override void CloseFromBackground()
	{
	}
	
	private PostBattleTroopXPGain currentItem;
	
	/// <summary>
	/// Called with null to begin, and as the OnFinishedUpdate handler of each widget. It first
	/// unsubscribes from the finished widget. With items left, it starts the next one, skipping it
	/// first if the player already tapped. With none left, it clears currentItem and starts the
	/// finish timer.
	/// </summary>
	private void ProcessQueue(PostBattleTroopXPGain item)
	{
		if(item != null)
			item.OnFinishedUpdate -= ProcessQueue;
		
		if(XPQueue != null)
		{
			if(XPQueue.Count > 0)
			{
				currentItem = XPQueue.Dequeue();
			
				if(Skipped)
				{
					currentItem.SkipUpdate();
				}
				
				
				currentItem.StartUpdate();
			}
			else
			{
				if(!FinishedNaturally)
				{
					currentItem = null;
					FinishedNaturally = true;
					StartCoroutine(WaitForFinish());
				}
			}
		}
	}
	
	/// <summary>
	/// Counts frame time after the last widget; Finished is set after TimeToWait seconds (5 by
	/// default), or earlier if a tap set it.
	/// </summary>
	private IEnumerator WaitForFinish()
	{
		float timeSinceFinish = 0f;
		while(!Finished && timeSinceFinish < TimeToWait)
		{
			timeSinceFinish += Time.deltaTime;
			yield return null;
		}
		
		Finished = true;
	}
	
	/// <summary>
	/// Dequeues the widget at the head of the queue, if any, and detaches ProcessQueue from it.
	/// </summary>
	private void ClearQueue()
	{
		if(XPQueue != null)
		{
			if(XPQueue.Count > 0)
			{
				PostBattleTroopXPGain item = XPQueue.Dequeue();
				item.OnFinishedUpdate -= ProcessQueue;
			}
		}
	}
	
	private void SetupTroops(List<TroopExperienceEarnedTO> troops, bool victory)
	{
		//populate queued command
		if(troops.Count > 0 && XPQueue == null)
		{
			XPQueue = new Queue<PostBattleTroopXPGain>();
		}
		
		if(DialogBackgroundSceneView<TroopSelectView>.Instance != null)
		{
			// The background view is sized to the troop count. Its active containers are paired
			// with troops by index.
			DialogBackgroundSceneView<TroopSelectView>.Instance.SetUp(troops.Count);
		
			List<Troop3DContainer> containers = DialogBackgroundSceneView<TroopSelectView>.Instance.GetActiveTroopContainers();
			
			int i = 0;
			foreach(var container in containers)
			{
				TroopTemplate troop = Config.Shared.GetTroopById(troops[i].troopId);
				
				container.Setup(troop, false);

				// Each widget is parented to the dialog with an identity local transform, then
				// follows its container through the background camera.
				var instantiated = ResourceLoader.Instantiate(TroopXPPrefab) as GameObject;
				instantiated.transform.parent = transform;
				instantiated.transform.localPosition = Vector3.zero;
				instantiated.transform.localRotation = Quaternion.identity;
				instantiated.transform.localScale = Vector3.one;
				
				PostBattleTroopXPGain xpGain = instantiated.GetComponent<PostBattleTroopXPGain>();
				if(xpGain != null)
				{
					xpGain.Setup(troops[i]);
					xpGain.Track(container, DialogBackgroundSceneView<TroopSelectView>.Instance.GetCamera());
					XPQueue.Enqueue(xpGain);
				
					xpGain.OnFinishedUpdate += ProcessQueue;
				}
				
				i++;
			}
		}
		
		// Runs later, outside battle. For each troop the profile owns, it calls TryUpgrade and
		// passes along the prompt flag returned by the previous call.
		Session.Instance.Queues.QueueNonBattle(delegate() {
			bool promptedForCommandBuilding = false;
		
			foreach (var troop in troops)
			{
				if (Session.HasProfile && Session.Instance.Profile.Troops != null)
				{
					var ownedTroop = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(troop.troopId, true);
					if (ownedTroop != null)
					{
						promptedForCommandBuilding = TryUpgrade(ownedTroop, promptedForCommandBuilding);
					}
				}
			}
		});
		
		// With no troops, XPQueue is null and ProcessQueue does nothing, so Finished must be set
		// here. When world is null this method never runs, and two taps are needed to finish.
		Finished = troops.Count == 0;
		ProcessQueue(null);
	}
	
	/// <summary>
	/// An upgrade is considered only for a troop that is not busy on dispatch and has a next level
	/// whose xpRequired is at most its xp. For example, with 500 xp and 450 required it qualifies.
	/// A next level without a troopStage is checked against its requirements. On success an instant
	/// upgrade is enqueued, and a canvas callback later considers a workshop prompt. A staged next
	/// level goes straight to the prompt check, unless a stage upgrade has already started. The
	/// method returns the prompt flag.
	/// </summary>
	public bool TryUpgrade(TroopLevelTO ownedTroop, bool hasQueuedWorkshopPrompt)
	{
		if(ownedTroop != null
			&& !TroopUtils.IsBusyOnDispatch(ownedTroop)
			)
		{
			
			TroopTemplate currentLevel = TroopUtils.GetTemplate(ownedTroop);
			
			var nextTemplate = TroopUtils.GetNextLevel(currentLevel);
			
			if(nextTemplate != null
				&& nextTemplate.xpRequired <= ownedTroop.xp
				)
			{
				if(nextTemplate.troopStage == null)
				{
					var predicate = Requirements.GetTroopPredicate(nextTemplate, Session.Instance.Profile, true);
					Requirements.Eval(predicate).Act(delegate(RequirementActionResult result)
					{
						if(result.Success)
						{
							var curTemplate = TroopUtils.GetTemplate(ownedTroop);
				
							if (curTemplate != null)
							{
								comms.UpgradeTroopInstantCommand.CreateAndEnqueue(ownedTroop, battleResult);
								
								if(!hasQueuedWorkshopPrompt)
								{
									Session.Instance.Queues.QueueCanvas(delegate(CanvasHud a){
									
										TroopTemplate template = TroopUtils.GetTemplate(ownedTroop);
										
										if(template != null)
										{
											TroopTemplate nextLevel = TroopUtils.GetNextLevel(template);
											
											if(nextLevel != null && nextLevel.troopStage != null
												&& ownedTroop.upgradeStageStartTime == 0)
											{
												// currentLevel is the template captured before the
												// upgrade and is passed to the prompt.
												hasQueuedWorkshopPrompt = WorkshopPrompt.ConsiderShowing(currentLevel);
											}
										}
									});	
								}
								
							}
						}
					});
				}
				else
				{
					if(ownedTroop.upgradeStageStartTime == 0
						&& !hasQueuedWorkshopPrompt)
					{
						hasQueuedWorkshopPrompt = WorkshopPrompt.ConsiderShowing(currentLevel);
					}
				}
			}
		}
		
		return hasQueuedWorkshopPrompt;
	}
	
	bool pressing = false;
	
	protected override void Update()
	{
		if(!finishedSetup)
		{
			return;
		}
		
		base.Update();

		// A tap counts only when both the press and the release happen after setup, which pressing
		// tracks.
		if(Input.GetMouseButtonDown(0))
		{
			pressing = true;
		}
		
		if(Input.GetMouseButtonUp(0) && pressing)
		{
			pressing = false;
			
			// The first tap skips the widget now playing. Any later tap finishes the screen.
			if(!Skipped)
			{
				Skipped = true;
				
				if(currentItem != null)
				{
					currentItem.SkipUpdate();
				}
			}
			else
			{
				Finished = true;
			}
		}
		
		// Checked every frame, so a timer-set Finished also closes the dialog.
		if(Finished)
		{
			ConfirmSelectionIfLegal();
		}
	}
}
