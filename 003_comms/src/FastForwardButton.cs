/*
 * Hold-to-speed-up control for the battle. A press sets the FastForward tick-rate multiplier to
 * SPEED_UP_MIN, and Update raises it by speedUpIncrement every SPEED_UP_INTERVAL seconds until it
 * reaches speedMax, while pulsing a whiteout widget. A release resets the rate to SPEED_NORMAL and
 * may show a tooltip for two seconds. Speeding up also stops on its own once the battle director
 * reports a finish, and the increment and cap come from world config when those values are
 * non-zero.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class FastForwardButton : MonoBehaviour, Symbolic
{
    private const uint SPEED_NORMAL = 1;

    public GameObject InternalFasterObj;
    public UIWidget InternalFasterWhiteout;
    public Collider InternalBtnCollider;
    public GameObject InternalTooltip;
    private bool speedingUp;
    private float timeToNextSpeedUp;
    private TweenColor fasterWhiteoutTweener;


    private TileWorld world;
    private float tooltipHideTime;

    private float SPEED_UP_INTERVAL = 0.25f;
    private float SPEED_UP_MIN = 2;
    private float speedUpIncrement = 0.25f;
    private float speedMax = 3f;

    private Color fasterWhiteoutOriginalColor;

    protected void Start()
    {
        if(Config.WorldConfig.fastForwardSpeedIncrement != 0)
        {          
            speedUpIncrement = Config.WorldConfig.fastForwardSpeedIncrement;
        }
        if(Config.WorldConfig.fastForwardSpeedMax != 0 )
        {
            speedMax = Config.WorldConfig.fastForwardSpeedMax;
        }

        if (InternalBtnCollider)
        {
            var message = ButtonSymbolMessage.Get(InternalBtnCollider);
            message.OnPressAction = OnPressAction;
        }
        
        GameObjectUtils.SetActiveIfExists(InternalTooltip, false);

        world = TileWorld.Primary;

        UpdateFasterParticles();
    }

    /// <summary>
    /// Reads the overall tick rate from the current world view, or 1 when there is none. Setting it
    /// stores the value as the FastForward multiplier and does nothing without a world view.
    /// </summary>
    private float TickRate
    {
        get { return WorldView.Current ? WorldView.Current.GetTickRate() : 1f; }
        set
        {
            if (WorldView.Current)
            {
                WorldView.Current.AddTickRateMultiplier(TickRateModifier.FastForward, value);
            }
        }
    }

    protected void Update()
    {        
        // With the defaults the rate climbs 2, 2.25, 2.5, 2.75, 3 in quarter-second steps. The cap
        // is checked before adding, so 2.8 plus 0.25 would end at 3.05.
        if(speedingUp && world != null)
        {
            var director = world.FindComponent<BattleDirector>();
            if(director != null)
            {
                // Drops the multiplier once more than a second has passed since the director saw a
                // potential finish, or as soon as the battle is finished.
                if(director.TimeSincePotentialFinish > 1f || director.Stage == BattleDirectorStage.Finished)
                {
                    speedingUp = false;
                    WorldView.Current.RemoveTickRateMultiplier(TickRateModifier.FastForward);
                    return;
                }
            }

            if(TickRate < speedMax)
            {
                timeToNextSpeedUp -= Time.deltaTime;
                if (timeToNextSpeedUp <= 0f)
                {
                    TickRate += speedUpIncrement;
                    UpdateFasterParticles();
                    timeToNextSpeedUp = SPEED_UP_INTERVAL;
                }
            }
        }

        // Runs only on a change: it starts the pulse when speeding up with no tweener, and removes
        // the tweener when speeding stops while one is still present, restoring the colour saved
        // at the start.
        if(InternalFasterWhiteout && fasterWhiteoutTweener != null != speedingUp)
        {
            if(speedingUp)
            {
                fasterWhiteoutOriginalColor = InternalFasterWhiteout.color;

                Color color = Color.white;
                fasterWhiteoutTweener = TweenColor.Begin(InternalFasterWhiteout.gameObject, 0.25f, color);
                fasterWhiteoutTweener.method = UITweener.Method.EaseInOut;
                fasterWhiteoutTweener.style = UITweener.Style.PingPong;
            }
            else
            {
                fasterWhiteoutTweener.enabled = false;
                UnityEngine.Object.Destroy(fasterWhiteoutTweener);

                InternalFasterWhiteout.color = fasterWhiteoutOriginalColor;
            }
        }

        if(tooltipHideTime > 0f && InternalTooltip)
        {
            tooltipHideTime -= Time.deltaTime;
            if(tooltipHideTime <= 0f)
            {
                InternalTooltip.SetActive(false);
            }
        }
    }

    private void UpdateFasterParticles()
    {
        if (InternalFasterObj && world != null)
        {
            // The faster particles are shown whenever the tick rate read back is above 1.
            if (TickRate > 1)
            {
                InternalFasterObj.SetActive(true);
            }
            else
            {
                InternalFasterObj.SetActive(false);
            }
        }
    }

    private void OnPressAction(bool pressed)
    {
        if (pressed)
        {
            SetSpeedFast();
        }
        else
        {
            // With the defaults, the tooltip appears on release only when the rate is at most
            // 2.25, which means the button was held only briefly.
            if (InternalTooltip && TickRate <= SPEED_UP_MIN + speedUpIncrement)
            {
                tooltipHideTime = 2f;
                InternalTooltip.SetActive(true);
            }
            SetSpeedNormal();
        }
    }

    public void SetSpeedFast()
    {
        if(world != null)
        {
            // Without a world, the log entry and the rate change are skipped, but the speeding
            // flag and particles still update.
            world.WorldSession.RecordInteractionLog("FF");
            TickRate = SPEED_UP_MIN;
        }

        speedingUp = true;
        UpdateFasterParticles();
    }

    public void SetSpeedNormal()
    {
        if (world != null)
        {
            world.WorldSession.RecordInteractionLog("FF END");
            TickRate = SPEED_NORMAL;
        }

        speedingUp = false;
        UpdateFasterParticles();
    }
}
