namespace EvnoTec.ZaldeLix.Ribbon
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Border which can be auto hidden
	/// </summary>
	public class AutoHideBorder : Border
	{
		/// <summary>
		/// Override MeasureOverride
		/// </summary>
		protected override Size MeasureOverride(Size constraint)
		{
			// The child is measured with unlimited width so its full natural width is known, not a
			// width already squeezed to fit. The height limit is kept.
			Size infiniteSize = new Size(double.PositiveInfinity, constraint.Height);
			// Child must be set; measuring and arranging assume it is not null.
			this.Child.Measure(infiniteSize);

			Size desiredSize = this.Child.DesiredSize;
			// If the child cannot fit whole, the border reports zero width and hides completely
			// rather than showing a clipped child. Height is still reported.
			if (desiredSize.Width > constraint.Width)
			{
				desiredSize.Width = 0;
			}
			return desiredSize;
		}

		/// <summary>
		/// Override ArrangeOverride
		/// </summary>
		protected override Size ArrangeOverride(Size finalSize)
		{
			// A zero desired width is the hidden state decided in MeasureOverride.
			if (this.DesiredSize.Width > 0)
			{
				return base.ArrangeOverride(finalSize);
			}
			else 
			{
				// The hidden child is still arranged, into an empty rectangle, so it completes a
				// layout pass and is not left at its last size and position.
				this.Child.Arrange(new Rect(0, 0, 0, 0));
				return new Size(0,0);
			}
		}
	}

	/// <summary>
	/// Establishes a rule and associates it with a single or multiple command tabs.
	/// Rules are triggered when the system variable or selection event change.
	/// The active command tabs can be switched or the context is merged with the current tab.
	/// </summary>
	[System.Windows.Markup.ContentProperty("Content")]
	public class Rule
	{
		/// <summary>
		/// the flag of trigger type, make different kinds of rule can be combined.
		/// </summary>
		[Flags]
		public enum TriggerCondition
		{
			/// <summary>
			/// The rule triggered by selection change
			/// </summary>
			Selection = 0x1,
			/// <summary>
			/// The rule triggered by system varialbe change
			/// </summary>
			SystemVariable = 0x2,
		}

		/// <summary>
		/// Get or Set the display name of the rule
		/// </summary>
		public string DisplayName { get; set; }

		/// <summary>
		/// Get the Tabs that this rule will affect
		/// </summary>
		public List<string> Tabs { get; private set; }

		/// <summary>
		/// Get or Set the content of the rule
		/// </summary>
		public string Content { get; set; }

		/// <summary>
		/// Get or Set the UID of the rule
		/// </summary>
		public string Uid { get; set;}

		/// <summary>
		/// Get or Set the trigger type of the rule
		/// </summary>
		public TriggerCondition Trigger { get; set; }

		/// <summary>
		/// Get or Set a flag indicates whether need activate tab when contential rule condition occurred.
		/// If true, activate tab first when rule triggered, otherwise
		/// contentual command tab contain this rule will be merged into current view;
		/// </summary>
		public bool Activate { get; set;}

		/// <summary>
		/// Get or Set the Theme
		/// </summary>
		public string Theme { get; set; }

		/// <summary>
		/// Default constructor
		/// </summary>
		public Rule()
		{
			// Tabs always starts as an empty list, never null. Callers add tab names to it; the
			// setter is private.
			Tabs = new List<string>();
			Activate = false;
			// The default fires on both kinds of change, the same as the other constructor's
			// default for trigger.
			Trigger = TriggerCondition.Selection | TriggerCondition.SystemVariable;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="uid">Uid</param>
		/// <param name="displayName">DisplayName</param>
		/// <param name="activate">Activate</param>
		/// <param name="theme">Theme</param>
		/// <param name="trigger">Trigger</param>
		public Rule(string uid, string displayName, bool activate, string theme, int trigger = (int)(TriggerCondition.Selection | TriggerCondition.SystemVariable))
		{
			this.Tabs = new List<string>();
			this.Uid = uid;
			this.DisplayName = displayName;
			this.Activate = activate;
			this.Theme = theme;
			// Any int is cast without a check: 1 gives Selection only, 2 SystemVariable only, 3
			// both, and 0 neither.
			this.Trigger = (TriggerCondition)trigger;
		}
	}
}
