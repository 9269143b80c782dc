/*
 * Displays reinforcement readiness instead of deploying troops. Start sets the bar to fill
 * horizontally, hides the ready indicator, and shows a preparing message. Each frame, Update reads
 * the progress from the director given to SetDirector and fills the bar while it is below 1. At 1
 * or more it deactivates the button. The deploy overrides do nothing: no radius view, TryDeploy
 * returns false, and a click has no action.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class ReinforcementButton : BattleDeployButton, Symbolic
{
    public GameObject ReadyIndicator;
    public BarSymbol SkillBar;
    public GameObject TooltipHolder;
    public UILabel MessageLabel;
    
    private BattleDirector Director;

    private void Start()
    {
        if (SkillBar != null)
        {
            UISprite mainBar = (UISprite) SkillBar.InternalMainBar;

            if (mainBar != null)
            {
                mainBar.fillDirection = UIBasicSprite.FillDirection.Horizontal;
            }
        }
        
        if (ReadyIndicator)
            ReadyIndicator.SetActive(false);
        
        SetMessage(Lang.Tran("PreparingReinforcements", "Preparing Reinforcements..."));
    }
    
    private void Update()
    {
        // Nothing updates until SetDirector supplies a director.
        if(Director != null)
        {       
            float progress = Director.GetReinforcementAvailableProgress();

            if( progress < 1.0f)
            {
                if (SkillBar != null)
                    SkillBar.SetValue(progress, 1.0f);
            }
            else
            {
				// Deactivation also stops this Update, so the button stays hidden unless something
				// else reactivates it.
				gameObject.SetActive(false);
            }
        }
    }

    private void SetMessage(string message)
    {
        SetText(message);
    }

    public void SetDirector(BattleDirector director)
    {
        Director = director;
    }
    
    public override DeployRadiusView CreateRadiusView()
    {
        return null;
    }
    
    public override bool TryDeploy(Vector2 tile, bool withVisualisation)
    {
        return false;
    }
    
    protected override void DoClickAction()
    {
    }
}
