/*
 * Prices skipping a remaining build or research time in whole currency units, using week, day,
 * hour and minute rates from the config globals. Every overload ends up in
 * GetCostForTime(GameConfig, TimeSpan, int). The adjusted variants multiply that result and round
 * up. The free allowance is subtracted first. The remainder is then priced as whole weeks plus a
 * linear ramp within its largest nonzero unit below a week.
 */
using System;
using com.torvinex.wolf.config;

public class TimeCost
{
	/**
	 * Calculates the integer cost of a building/research being constructed 
	 * for a given amount of time using the config specified time sliding scale.
	 * 
	 * If the desired time is less than the given "free" time then the return value is 0.	 
	 *  
	 */
    public static int GetCostForTime(int totalSeconds )
    {
        return GetCostForTime(Config.Shared, totalSeconds);
    }

    public static int GetCostForTime(TimeSpan time )
    {
        return GetCostForTime(Config.Shared, time);
    }

    public static int GetCostForTime(GameConfig gameConfig, int totalSeconds, int timeSkipFreeSecs = -1 )
    {
        return GetCostForTime(gameConfig, new TimeSpan(0, 0, totalSeconds), timeSkipFreeSecs);
    }
	
	public static int GetAdjustedCostForTime(GameConfig gameConfig, int totalSeconds, float multiplier, int timeSkipFreeSecs = -1)
	{    	
    	return GetAdjustedCostForTime(gameConfig, new TimeSpan(0, 0, totalSeconds), multiplier, timeSkipFreeSecs);
	}
    
    public static int GetAdjustedCostForTime(TimeSpan time, float multiplier, int timeSkipFreeSecs = -1)
    {    	
    	return GetAdjustedCostForTime(Config.Shared, time, multiplier, timeSkipFreeSecs);
    }

    public static int GetAdjustedCostForTime(GameConfig gameConfig, TimeSpan time, float multiplier, int timeSkipFreeSecs = -1)
    {    	
    	// The multiplier is applied to the already rounded base cost and then rounded up again,
    	// e.g. base 10 with multiplier 1.25 gives 12.5, so the result is 13.
    	return (int)Math.Ceiling(GetCostForTime(gameConfig, time, timeSkipFreeSecs) * multiplier);
    }
    
    public static int GetCostForTime(GameConfig gameConfig, TimeSpan time, int timeSkipFreeSecs = -1)
    {
        // Any negative timeSkipFreeSecs, including the default of -1, means the config allowance
        // is used. An explicit 0 means there is no free time.
        float skipFree = timeSkipFreeSecs >= 0 ? timeSkipFreeSecs : gameConfig.globals.timeSkipFreeSecs;
    	if (time.TotalSeconds <= skipFree)
      	{
        	return 0;
      	}

      	// Convert.ToInt32 rounds the float allowance to the nearest whole second before it is
      	// subtracted.
      	TimeSpan billingTime = time.Subtract(new TimeSpan(0, 0, Convert.ToInt32(skipFree)));

      	// The hours are truncated and split into weeks, days and leftover hours. Minutes and
      	// seconds come from the TimeSpan components, so no time is counted twice.
      	int totalHours = (int) billingTime.TotalHours; 
      	int weeks = totalHours / (24 * 7);
      	totalHours -= weeks * 24 * 7;
      	int days = totalHours / 24;
      	totalHours -= days * 24;
      	int hours = totalHours;
      	int minutes = billingTime.Minutes;
      	int seconds = billingTime.Seconds;

		float timeSkipWeek = gameConfig.globals.timeSkipWeek;      	
      	float timeSkipDay = gameConfig.globals.timeSkipDay;
		float timeSkipHour = gameConfig.globals.timeSkipHour;
		float timeSkipMin = gameConfig.globals.timeSkipMin;
		
		float price = 0;
		
		if (weeks >= 1)
      	{
        	price += timeSkipWeek * weeks;
      	}

      	if (days >= 1)
      	{
        	// Days are always below 7 here, because whole weeks were removed above. The hours,
        	// minutes and seconds are added as a fraction of a day.
        	float fDays = days + hours / 24f + minutes / 24f / 60f + seconds / 24F / 3600f;
        
        	price += timeSkipDay;
        	fDays--;
        
        	// The first day costs timeSkipDay. Each further day adds a sixth of the gap up to the
        	// week rate, so fDays = 7 would reach exactly timeSkipWeek.
        	price += (timeSkipWeek - timeSkipDay) / 6 * fDays;
      	} 
      	else if (hours >= 1)
      	{
        	float fHours = hours + minutes / 60f + seconds / 3600f;
        
        	price += timeSkipHour;
        	fHours--;
        
        	// The hour ramp runs from timeSkipHour at 1 hour to timeSkipDay at 24 hours. For
        	// example, 12.5 hours adds (day - hour) / 23 * 11.5 to the hour rate.
        	price += (timeSkipDay - timeSkipHour) / 23 * fHours;
      	} 
      	else if (minutes >= 1)
      	{
       		float fMinutes = minutes + seconds / 60f;
        
        	price += timeSkipMin;
        	fMinutes--;
        
        	// The minute ramp runs from timeSkipMin at 1 minute to timeSkipHour at 60 minutes.
        	price += (timeSkipHour - timeSkipMin) / 59 * fMinutes;
      	} 
      	else if (seconds >= 1)
      	{
        	// Under a minute, the price is a proportional share of the minute rate, e.g. 30
        	// seconds costs half of timeSkipMin.
        	price += timeSkipMin / 60 * seconds;
      	}


      	// A fractional price is rounded up. The clamp keeps negative rates from producing a
      	// negative cost.
      	int cost = (int) Math.Ceiling(price);
	  	if (cost < 0)
	  	{
	  		cost = 0;
	  	}
		
		return cost;
    }
    
    

}
