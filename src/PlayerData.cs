using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The player's saved progress, kept through every scene. The save file under
/// Application.persistentDataPath holds one line per achievement: key, progress, complete and
/// seen, separated by spaces.
/// </summary>
public class PlayerData : PersistentSingleton<PlayerData> {

	public class AchievementData {

		public enum KEY { TUTORIAL_PUZZLES, SOCIAL_KEY }

		/// <summary>
		/// The one code that completes SOCIAL_KEY.
		/// </summary>
		public const string SOCIAL_CODE = "CONNECT";

		public class Achievement {
			public KEY key;
			public string title;
			public string description;
			public int imageIndex;
			public int progress;
			public int goal;
			public bool complete;
			public bool seen;

			public Achievement(KEY key, string title, string description, int imageIndex, int goal) {
				this.key = key;
				this.title = title;
				this.description = description;
				this.imageIndex = imageIndex;
				this.goal = goal;
			}

			/// <summary>
			/// True until the achievement menu has shown this entry.
			/// </summary>
			public bool Unseen() {
				return !seen;
			}

			public void MarkSeen() {
				if (!seen) {
					seen = true;
					PlayerData.control.Save ();
				}
			}

			/// <summary>
			/// " (progress/goal)" for a counted achievement, else empty.
			/// </summary>
			public string GetProgress() {
				return goal > 1 ? " (" + progress + "/" + goal + ")" : "";
			}
		}

		public List<Achievement> achievements = new List<Achievement> ();

		public AchievementData() {
			achievements.Add (new Achievement (KEY.TUTORIAL_PUZZLES, "Quick Learner", "Finish the ten tutorial puzzles", 0, 10));
			achievements.Add (new Achievement (KEY.SOCIAL_KEY, "Social", "Enter the code from our social pages", 1, 1));
		}

		public int AchievementIndex(KEY key) {
			return achievements.FindIndex (a => a.key == key);
		}

		/// <summary>
		/// Completes SOCIAL_KEY and saves when the code is SOCIAL_CODE; any other text changes
		/// nothing.
		/// </summary>
		public bool CheckSocialKey(string code) {
			if (code != SOCIAL_CODE) {
				return false;
			}
			Achievement social = achievements [AchievementIndex (KEY.SOCIAL_KEY)];
			social.progress = social.goal;
			social.complete = true;
			PlayerData.control.Save ();
			return true;
		}
	}

	public AchievementData achievementData = new AchievementData ();

	string SavePath() {
		return Path.Combine (Application.persistentDataPath, "playerdata.txt");
	}

	/// <summary>
	/// Reads the save file when there is one; without it the achievements keep their defaults.
	/// </summary>
	public void Load() {
		if (!File.Exists (SavePath ())) {
			return;
		}
		foreach (string line in File.ReadAllLines (SavePath ())) {
			string[] values = line.Split (' ');
			AchievementData.KEY key = (AchievementData.KEY)System.Enum.Parse (typeof(AchievementData.KEY), values [0]);
			AchievementData.Achievement a = achievementData.achievements [achievementData.AchievementIndex (key)];
			a.progress = int.Parse (values [1]);
			a.complete = bool.Parse (values [2]);
			a.seen = bool.Parse (values [3]);
		}
	}

	public void Save() {
		List<string> lines = new List<string> ();
		foreach (AchievementData.Achievement a in achievementData.achievements) {
			lines.Add (a.key + " " + a.progress + " " + a.complete + " " + a.seen);
		}
		File.WriteAllLines (SavePath (), lines);
	}
}
