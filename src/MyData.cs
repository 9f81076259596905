/*
 * Holds boolean flags in private fields that change only through methods that set one true or
 * clear it false rather than taking a value; callers such as Setting2 turn a checkbox state into
 * the matching call.
 */
namespace _MyData
{
	/// <summary>
	/// The settings that the pages share; Form1 holds the one instance of a run.
	/// </summary>
	public class MyData
	{
		/// <summary>
		/// All flags start false, so a fresh instance reports every option off until a set method
		/// runs.
		/// </summary>
		private bool lowlevelEnable;
		private bool burninEnable;
		private bool burnInAlarm;
		private bool change;
		private bool testMode;

		public bool getLowlevelEnable()
		{
			return this.lowlevelEnable;
		}

		public void setLowlevelEnable()
		{
			this.lowlevelEnable = true;
		}

		public void clearLowlevelEnable()
		{
			this.lowlevelEnable = false;
		}

		public bool getBurninEnable()
		{
			return this.burninEnable;
		}

		public void setBurninEnable()
		{
			this.burninEnable = true;
		}

		public void clearBurninEnable()
		{
			this.burninEnable = false;
		}

		public bool getBurnInAlarm()
		{
			return this.burnInAlarm;
		}

		public void setBurnInAlarm()
		{
			this.burnInAlarm = true;
		}

		public void clearBurnInAlarm()
		{
			this.burnInAlarm = false;
		}

		public void setChange()
		{
			this.change = true;
		}

		public bool getTestMode()
		{
			return this.testMode;
		}

		public void setTestMode()
		{
			this.testMode = true;
		}

		public void clearTestMode()
		{
			this.testMode = false;
		}

	}//end of class MyData
}
