/*
 * Sends fixed analytics event names through LANRIDORFlurry, one public handler per button or
 * action. Each handler sends one event, except StartGame, which sends two in order. The handlers
 * from YoutubeGame onward skip sending when LANRIDORFlurry.Instance is missing, while the earlier
 * ones call it directly and so need the instance to exist.
 */
using UnityEngine;

public class ScriptForFlurry : MonoBehaviour 
{
    public void RateUs()
    {
      // Application.loadedLevel is the build index of the loaded scene, so only scene 0 sends the
      // first event and every other scene sends the second.
      if(Application.loadedLevel == 0)
       LANRIDORFlurry.Instance.pSetEventStr("Tap Rate App MM");
       else
         LANRIDORFlurry.Instance.pSetEventStr("Tap Reviw App PW");  
    }

    public void StartGame()
    {
        LANRIDORFlurry.Instance.pSetEventStr("Tap Play Game MM");
        LANRIDORFlurry.Instance.pSetEventStr("Shop");
    }

    public void BackMenuShop()
    {
        LANRIDORFlurry.Instance.pSetEventStr("Close Shop");
    }

    public void StartLvl()
    {
        LANRIDORFlurry.Instance.pSetEventStr("Start");
        
        
    }

    public void Missions()
    {
        LANRIDORFlurry.Instance.pSetEventStr("Start Mode Missions");
    }

    public void Resume() 
    {
        LANRIDORFlurry.Instance.pSetEventStr("Tap Resume PW");        
    }

    public void ReplayGO() 
    {
        LANRIDORFlurry.Instance.pSetEventStr("Replay GO");        
    }

    public void Replay()
    {
        // Sends the same event string as TapReplay, so the two handlers cannot be told apart in
        // the analytics data.
        LANRIDORFlurry.Instance.pSetEventStr("Tap Restart PW");
    }

    public void YoutubeGame()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap YouTube PW"); 	   
	   }
    }
    
    
		public void YoutubeMenu()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap YouTube MM");
	   }
    }
    
    
    public void CrossGame()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap Crosspromo PW");
	   }
    }
    
    
    public void CrossMenu()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap Crosspromo MM");
	   }
    }
    
     public void MoreGamesMM()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap More Games MM");
	   }
    }
    
    public void MoreGamesPW()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap More Games PW");
	   }
    }
    
    public void MainMenuGame()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap Main Menu PW");
        }
    }
    
    public void TapReplay()
    {
        if(LANRIDORFlurry.Instance)
        {
        LANRIDORFlurry.Instance.pSetEventStr("Tap Restart PW");
        }
    }
}
