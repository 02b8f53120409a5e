/*
 * Pauses the game behind a loading panel and types out a mission briefing word by word. Start
 * picks the text from the saved mode and level number, Update reveals more of it each frame, and
 * loadGamePlay resumes time and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loading : MonoBehaviour
{
    public string textShownOnScreen;
	
	public Text textBox;
    
	float timeElapsed;
	
	public GameObject LoadingPanel;
    string fullText = string.Empty;
    public float wordsPerSecond = 5f;
	
	string mission1 = "Commander, Lead the army and Gun down All Terrorists.";
	string mission2 = "Well Done Commander, You have proved passion. Kill all terrorists in the mission.";
	string mission3 = "Good Job Commander, Keep your spirits High and shoot all terrorists.";
	string mission4 = "Excellent Commander, Save the girl and help her to escape.";
	string mission5 = "Commander you have impressed Head Quarter, now we have report that the girl is again in danger. Go and protect her life. More over the terrorists have increased their force to keep the girl.";
	string mission6 = "Thumbs up Commander, Your Performance is Extraordinary, Protect the city from big danger and dispose the bomb efficiently.";
	
	string mission7 = "Good Job Commander, You have atsied Head Quarter. We have reports that terrorists have gathered up again, cush them with full force";
	string mission8 = "Fine Job Commander, Hurry Up Commander to crush new groups .";
	string mission9 = "Thumbs Up Commander, The terror has spread everywhere crush he biggest force of terrorists.";

    /// <summary>
    /// Counts down one word per space and cuts just before the space where the count reaches zero.
    /// For example, "a b c" with 1.5 gives "a b". A count of zero or less returns an empty string.
    /// </summary>
    string GetWords(string text, float wordCount)
	{
        for (int i = 0; i < text.Length; i++)
        {   
			if(text[i] == ' ')
				wordCount--;
			if(wordCount <= 0)
				return text.Substring(0, i);
		}
		return text;
	}
	
	// Use this for initialization
	void Start () 
	{
		// Freezes scaled time while the briefing shows. Only loadGamePlay sets it back to 1.
		Time.timeScale = 0;
		// Mode 0 uses briefings 1–6, and any other mode uses 7–9 for levels 4–6. A level outside
		// 1–6 leaves fullText empty, so no text appears.
		if(PlayerPrefs.GetInt("Mode") == 0)
		{
			switch(PlayerPrefs.GetInt("Levelno"))
			{
				case 1:
				fullText = mission1;
				break;
				case 2:
				fullText = mission2;
				break;
				case 3:
				fullText = mission3;
				break;
				case 4:
				fullText = mission4;
				break;
				case 5:
				fullText = mission5;
				break;
				case 6:
				fullText = mission6;
				break;
			}
		}
		else
		{
			switch(PlayerPrefs.GetInt("Levelno"))
			{
				case 1:
				fullText = mission1;
				break;
				case 2:
				fullText = mission2;
				break;
				case 3:
				fullText = mission3;
				break;
				case 4:
				fullText = mission7;
				break;
				case 5:
				fullText = mission8;
				break;
				case 6:
				fullText = mission9;
				break;		
			}
		}
	}

    public void loadGamePlay()
	{
        Time.timeScale = 1;
		LoadingPanel.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{	
		
		// Uses unscaled time because Time.timeScale is 0 here, so scaled delta time would stay
		// zero.
		timeElapsed += Time.unscaledDeltaTime;
		
		textShownOnScreen = GetWords(fullText, timeElapsed * wordsPerSecond);
		textBox.text = textShownOnScreen;
	}
}
