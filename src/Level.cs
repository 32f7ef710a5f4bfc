/*
 * Holds one level's number, its rows as strings in the order they were added, and tutorial lines
 * split from a single text.
 */
using System;
using System.Collections;

public class Level {
	int _levelNumber;
  ArrayList rows;
  string[] tutorials;
	
	public Level (int levelNumber) {
    _levelNumber = levelNumber;
    rows = new System.Collections.ArrayList();
	}
	
	public void AddLevelRow(string rowtxt) {
    rows.Add(rowtxt);
	}
  
  public void SetTutorials(string tutorialText) {
    string[] separator = {"\n"};
		// StringSplitOptions.None keeps empty entries, so "a\n\nb" gives three lines with an empty
		// middle one. Text with "\r\n" endings keeps a trailing "\r" on each line. A null
		// tutorialText throws.
		tutorials = tutorialText.Split(separator, StringSplitOptions.None);
  }
}
