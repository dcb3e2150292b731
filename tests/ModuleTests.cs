/*
 * Drives the module only through named signals and checks the feedback of each job. Every test
 * builds a new Panel, which empties the schedule, starts the module and loads three spaces and
 * three global actions. Most tests then pulse NEWEVENT so that there is a selected event to edit.
 * Buttons go in with Pulse and values with Set. Feedback comes back as strings read by name, where
 * _F marks feedback and [n] picks a one-based element.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace SchedulerEditor.Tests
{
    /// <summary>One test a job of the module, through its signals.</summary>
    public class ModuleTests
    {
        /// <summary>
        /// The days are listed Sunday first, the order in which the loop below presses them, so
        /// after pressing day i exactly days 0 to i should be lit.
        /// </summary>
        private static readonly string[] Days = { "SUNDAY", "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY" };

        /// <summary>
        /// There are three groups: keypad, occupancy mode and photocell. The test takes each group
        /// as the prefix up to and including the first underscore, such as KEYPAD_, and expects
        /// exactly one lit button per group.
        /// </summary>
        private static readonly string[] SpaceSettings =
        {
            "KEYPAD_ENABLE", "KEYPAD_DISABLE", "KEYPAD_NOCHANGE",
            "OCCUPANCYMODE_OCCUPANCY", "OCCUPANCYMODE_VACANCY", "OCCUPANCYMODE_DISABLE", "OCCUPANCYMODE_NOCHANGE",
            "PHOTOCELL_ENABLE", "PHOTOCELL_DISABLE", "PHOTOCELL_NOCHANGE"
        };

        [Fact]
        public void LoadingTheConfigurationListsGlobalActionsAndSpaces()
        {
            var panel = new Panel();

            // Both lists are already sent once Panel has loaded its configuration, with no pulse
            // needed.
            Assert.Equal("Night Mode", panel["GLOBALACTIONNAME[2]"]);
            Assert.Equal("3", panel["TOTALGLOBALACTIONS_F"]);
            Assert.Equal("Space 3", panel["SPACENAMES[3]"]);
            Assert.Equal("3", panel["TOTALSPACES_F"]);
        }

        [Fact]
        public void TheSpaceListReachesPastFiftySpaces()
        {
            var panel = new Panel(60);

            // The sixtieth name must arrive as well as the total.
            Assert.Equal("60", panel["TOTALSPACES_F"]);
            Assert.Equal("Space 60", panel["SPACENAMES[60]"]);
        }

        [Fact]
        public void NewEventIsListedSelectedAndShown()
        {
            var panel = new Panel();
            // With two new events, the second is listed at position 2 and becomes the selection.
            // It shows its defaults: 12:00 AM, the AM reference lit, and not suspended.
            panel.Pulse("NEWEVENT");
            panel.Pulse("NEWEVENT");

            Assert.Equal("New Event", panel["EVENTLABELS_F[2]"]);
            Assert.Equal("2", panel["TOTALEVENTS_F"]);
            Assert.Equal("2", panel["SELECTEDEVENT_F"]);
            Assert.Equal("New Event", panel["EVENTLABEL_F"]);
            Assert.Equal("12:00 AM", panel["EVENTTIME_F"]);
            Assert.Equal("1", panel["REFERENCE_AM_F"]);
            Assert.Equal("0", panel["SUSPENDED_F"]);
        }

        [Fact]
        public void SelectEventShowsThatEventAndZeroBlanksIt()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");
            // Event 1 gets a label, global action 1 and space 2 before a second event is made. The
            // second event's blank feedback shows that those settings belong to event 1 alone.
            panel.Set("EVENTLABEL", "First");
            panel.Pulse("GLOBALACTION_TOGGLE[1]");
            panel.Set("SELECTSPACE", 2);
            panel.Pulse("NEWEVENT");
            Assert.Equal("0", panel["GLOBALACTION_F[1]"]);
            Assert.Equal("0", panel["SPACEACTIONSENABLED_F[2]"]);

            // Selecting event 1 shows its settings again, but with no space selected.
            panel.Set("SELECTEVENT", 1);
            Assert.Equal("First", panel["EVENTLABEL_F"]);
            Assert.Equal("1", panel["SELECTEDEVENT_F"]);
            Assert.Equal("1", panel["GLOBALACTION_F[1]"]);
            Assert.Equal("1", panel["SPACEACTIONSENABLED_F[2]"]);
            Assert.Equal("0", panel["SELECTEDSPACE_F"]);

            // Zero selects nothing and clears every detail, the AM light included.
            panel.Set("SELECTEVENT", 0);
            Assert.Equal("", panel["EVENTLABEL_F"]);
            Assert.Equal("", panel["EVENTTIME_F"]);
            Assert.Equal("0", panel["REFERENCE_AM_F"]);
            Assert.Equal("0", panel["SELECTEDEVENT_F"]);
        }

        [Fact]
        public void DeleteSelectedEventShrinksTheListAndBlanksTheDetails()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");
            panel.Pulse("NEWEVENT");

            // Deleting the selected second event leaves one event in the list and nothing
            // selected.
            panel.Pulse("DELETESELECTEDEVENT");

            Assert.Equal("1", panel["TOTALEVENTS_F"]);
            Assert.Equal("0", panel["SELECTEDEVENT_F"]);
            Assert.Equal("", panel["EVENTLABEL_F"]);
        }

        [Fact]
        public void EventLabelShowsAtOnceAndReachesTheListOnSave()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");

            // The label feedback follows the edit at once, while the event list keeps the saved
            // name until SAVE.
            panel.Set("EVENTLABEL", "Morning");
            Assert.Equal("Morning", panel["EVENTLABEL_F"]);
            Assert.Equal("New Event", panel["EVENTLABELS_F[1]"]);

            panel.Pulse("SAVE");
            Assert.Equal("Morning", panel["EVENTLABELS_F[1]"]);
        }

        [Fact]
        public void RevertPutsBackTheUnsavedEdit()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");
            panel.Set("EVENTLABEL", "Morning");
            panel.Pulse("SAVE");
            // Both the label and Monday change after the save, and REVERT returns each of them to
            // its saved value.
            panel.Set("EVENTLABEL", "Evening");
            panel.Pulse("DAYS_MONDAY");

            panel.Pulse("REVERT");

            Assert.Equal("Morning", panel["EVENTLABEL_F"]);
            Assert.Equal("0", panel["DAYS_MONDAY_F"]);
        }

        [Fact]
        public void TimeButtonsStepOnceATapAndRepeatWhileHeld()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");

            // Holding HOURUP for a second repeats the step, and how many times depends on timing.
            // So the test reads the hour back and checks only that it lies in 2 to 11, meaning at
            // least one repeat and no wrap. The pause after release comes before that reading.
            panel.Set("HOURUP", 1);
            Thread.Sleep(1000);
            panel.Set("HOURUP", 0);
            Thread.Sleep(300);
            int hour = int.Parse(panel["EVENTTIME_F"].Split(':')[0]);
            Assert.InRange(hour, 2, 11);
            Assert.Equal($"{hour}:00 AM", panel["EVENTTIME_F"]);

            panel.Pulse("REFERENCE_PM");
            Assert.Equal("1", panel["REFERENCE_PM_F"]);
            Assert.Equal("0", panel["REFERENCE_AM_F"]);
            // In PM the hour is kept. One hour down and a net one minute up gives, for hour 5,
            // 4:01 PM.
            panel.Pulse("HOURDOWN");
            panel.Pulse("MINUTEUP");
            panel.Pulse("MINUTEUP");
            panel.Pulse("MINUTEDOWN");
            Assert.Equal($"{hour - 1}:01 PM", panel["EVENTTIME_F"]);

            // The sunrise and sunset lights are exclusive. The sunset offset keeps the figures of
            // the PM time, so hour 5 shows Sunset +4:01.
            panel.Pulse("REFERENCE_SUNRISE");
            Assert.Equal("1", panel["REFERENCE_SUNRISE_F"]);
            panel.Pulse("REFERENCE_SUNSET");
            Assert.Equal("1", panel["REFERENCE_SUNSET_F"]);
            Assert.Equal("0", panel["REFERENCE_SUNRISE_F"]);
            Assert.Equal($"Sunset +{hour - 1}:01", panel["EVENTTIME_F"]);
        }

        [Fact]
        public void EachDayButtonTogglesItsOwnDay()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");

            for (int i = 0; i < Days.Length; i++)
            {
                // Days are pressed in turn while the earlier ones stay on. A second Sunday press
                // then turns Sunday off.
                panel.Pulse($"DAYS_{Days[i]}");
                for (int j = 0; j < Days.Length; j++)
                {
                    Assert.Equal(j <= i ? "1" : "0", panel[$"DAYS_{Days[j]}_F"]);
                }
            }
            panel.Pulse("DAYS_SUNDAY");
            Assert.Equal("0", panel["DAYS_SUNDAY_F"]);
        }

        [Fact]
        public void SuspendResumeTogglesSuspended()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");

            // Each press flips the suspended feedback.
            panel.Pulse("SUSPENDRESUME");
            Assert.Equal("1", panel["SUSPENDED_F"]);
            panel.Pulse("SUSPENDRESUME");
            Assert.Equal("0", panel["SUSPENDED_F"]);
        }

        [Fact]
        public void GlobalActionToggleSetsItsOwnFeedback()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");

            // Only the toggled action's feedback changes, and a second press clears it.
            panel.Pulse("GLOBALACTION_TOGGLE[3]");
            Assert.Equal("1", panel["GLOBALACTION_F[3]"]);
            Assert.Equal("0", panel["GLOBALACTION_F[1]"]);
            panel.Pulse("GLOBALACTION_TOGGLE[3]");
            Assert.Equal("0", panel["GLOBALACTION_F[3]"]);
        }

        [Fact]
        public void SelectSpaceShowsTheSpaceAndEditSpaceActionsShowsItAgain()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");

            // Selecting space 2 sends its id, its name, its scene and local action names, and its
            // action count. Scene 0 uses a signal name without brackets.
            panel.Set("SELECTSPACE", 2);
            Assert.Equal("2", panel["SELECTEDSPACE_F"]);
            Assert.Equal("s2", panel["SELECTEDSPACEID_F"]);
            Assert.Equal("Space 2", panel["SELECTEDSPACENAME_F"]);
            Assert.Equal("Off", panel["SELECTEDSPACESCENENAME0"]);
            Assert.Equal("Bright 2", panel["SELECTEDSPACESCENENAME[1]"]);
            Assert.Equal("Fan", panel["SELECTEDSPACELOCALACTIONNAME[2]"]);
            Assert.Equal("2", panel["TOTALSELECTEDSPACEACTIONS_F"]);
            Assert.Equal("1", panel["SPACEACTIONSENABLED_F[2]"]);
            Assert.Equal("0", panel["SPACEACTIONSENABLED_F[1]"]);

            // After a reload with Room names, EDITSPACEACTIONS resends the selected space's
            // details from the new configuration.
            Panel.Configure(3, "Room");
            panel.Pulse("EDITSPACEACTIONS");
            Assert.Equal("Room 2", panel["SELECTEDSPACENAME_F"]);
        }

        [Fact]
        public void SpaceSettingButtonsLightTheirOwnFeedback()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");
            panel.Set("SELECTSPACE", 1);

            foreach (string setting in SpaceSettings)
            {
                // After each press, exactly that button is lit within its group.
                panel.Pulse($"SELECTEDSPACE_{setting}");
                string group = setting.Substring(0, setting.IndexOf('_') + 1);
                foreach (string other in Array.FindAll(SpaceSettings, s => s.StartsWith(group)))
                {
                    Assert.Equal(other == setting ? "1" : "0", panel[$"SELECTEDSPACE_{other}_F"]);
                }
            }
            // RECALLSCENE takes a scene index and echoes it back. Local actions toggle one at a
            // time.
            panel.Set("SELECTEDSPACE_RECALLSCENE", 1);
            Assert.Equal("1", panel["SELECTEDSPACE_RECALLSCENE_F"]);
            panel.Pulse("SELECTEDSPACE_LOCALACTION_TOGGLE[2]");
            Assert.Equal("1", panel["SELECTEDSPACE_LOCALACTION_F[2]"]);
            Assert.Equal("0", panel["SELECTEDSPACE_LOCALACTION_F[1]"]);
        }

        [Fact]
        public void ExcludeTakesTheSpaceOutOfTheEvent()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");
            panel.Set("SELECTSPACE", 2);

            // Exclude removes space 2 from the event and clears the space selection.
            panel.Pulse("SELECTEDSPACE_EXCLUDE");

            Assert.Equal("0", panel["SPACEACTIONSENABLED_F[2]"]);
            Assert.Equal("0", panel["SELECTEDSPACE_F"]);
        }

        [Fact]
        public void TestEventReportsTheEventsActions()
        {
            var panel = new Panel();
            panel.Pulse("NEWEVENT");
            panel.Set("EVENTLABEL", "Morning");
            panel.Pulse("GLOBALACTION_TOGGLE[2]");
            panel.Set("SELECTSPACE", 1);
            panel.Pulse("SELECTEDSPACE_OCCUPANCYMODE_VACANCY");
            panel.Set("SELECTEDSPACE_RECALLSCENE", 1);
            panel.Pulse("SELECTEDSPACE_LOCALACTION_TOGGLE[1]");
            // TESTEVENT writes its report to Console, so its output is captured in a StringWriter.
            // Restoring Console.Out in finally stops a failing pulse from leaving later tests
            // writing into that writer.
            var console = new StringWriter();
            TextWriter output = Console.Out;
            Console.SetOut(console);
            try
            {
                panel.Pulse("TESTEVENT");
            }
            finally
            {
                Console.SetOut(output);
            }

            // The report has one line per action. It gives the global action by name and, for the
            // space, only what was set: occupancy by its enum name, scene 1 as Bright 1, and local
            // action 1 as Shades.
            Assert.Equal(
                "Morning: global action Night Mode" + Environment.NewLine +
                "Morning: space Space 1, occupancy eVacancy, scene Bright 1, local action Shades" + Environment.NewLine,
                console.ToString());
        }
    }
}
