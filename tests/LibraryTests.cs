/*
 * Checks the schedule rules on ScheduledEvent, ScheduleEditor and the static CentralScheduler,
 * without going through the module's signals. Each time test edits one event step by step, so
 * every assert rests on the value the step before it left. Tests that pick spaces first load a
 * configuration through Panel.Configure.
 */
using ClcScheduler;
using Xunit;

namespace SchedulerEditor.Tests
{
    /// <summary>The rules of the schedule that the module's jobs rest on.</summary>
    public class LibraryTests
    {
        [Fact]
        public void ClockTimesWrapRoundWithinTheirHalfOfTheDay()
        {
            var scheduledEvent = new ScheduledEvent();

            // A new event starts at 12:00 AM. One minute back wraps to 11:59 AM within the AM half
            // instead of crossing into PM.
            scheduledEvent.EditTime(-1);
            Assert.Equal("11:59 AM", scheduledEvent.EventTimeStr);
            scheduledEvent.EditTime(1);
            Assert.Equal("12:00 AM", scheduledEvent.EventTimeStr);

            // The time carries into PM. From there, +5 gives 12:05 PM, -6 wraps to 11:59 PM while
            // staying in PM, and +2 carries on to 12:01 PM.
            scheduledEvent.SetTimeReference(eEventTimeReference.ePM);
            scheduledEvent.EditTime(5);
            Assert.Equal("12:05 PM", scheduledEvent.EventTimeStr);
            scheduledEvent.EditTime(-6);
            Assert.Equal("11:59 PM", scheduledEvent.EventTimeStr);
            scheduledEvent.EditTime(2);
            Assert.Equal("12:01 PM", scheduledEvent.EventTimeStr);
        }

        [Fact]
        public void SunOffsetsStayWithinTwelveHoursEitherWay()
        {
            var scheduledEvent = new ScheduledEvent();
            scheduledEvent.SetTimeReference(eEventTimeReference.eSunset);

            // Offsets clamp instead of wrapping. From -75, another -780 would reach -855 and stops
            // at -720; +1500 from there would reach +780 and stops at +720.
            scheduledEvent.EditTime(-75);
            Assert.Equal("Sunset -1:15", scheduledEvent.EventTimeStr);
            scheduledEvent.EditTime(-13 * 60);
            Assert.Equal("Sunset -12:00", scheduledEvent.EventTimeStr);
            scheduledEvent.EditTime(25 * 60);
            Assert.Equal("Sunset +12:00", scheduledEvent.EventTimeStr);

            // The +720 offset survives the change to sunrise, and 690 minutes back leaves +30.
            scheduledEvent.SetTimeReference(eEventTimeReference.eSunrise);
            scheduledEvent.EditTime(-11 * 60 - 30);
            Assert.Equal("Sunrise +0:30", scheduledEvent.EventTimeStr);
        }

        [Fact]
        public void WeekdaysAreBitsOfOneMask()
        {
            var scheduledEvent = new ScheduledEvent();

            // Days are bit values. Toggling 2 a second time clears only that bit and leaves 8 set.
            scheduledEvent.ToggleRecurrence(2);
            scheduledEvent.ToggleRecurrence(8);
            Assert.Equal(1, scheduledEvent.IsRecurrenceSet(2));
            Assert.Equal(1, scheduledEvent.IsRecurrenceSet(8));
            Assert.Equal(0, scheduledEvent.IsRecurrenceSet(4));

            scheduledEvent.ToggleRecurrence(2);
            Assert.Equal(0, scheduledEvent.IsRecurrenceSet(2));
            Assert.Equal(1, scheduledEvent.IsRecurrenceSet(8));
        }

        [Fact]
        public void SaveKeepsTheEditAndCancelPutsTheSavedStateBack()
        {
            Panel.Configure(3);
            var editor = new ScheduleEditor();
            editor.CreateEvent();
            ScheduledEvent scheduledEvent = editor.CurrentEvent;
            scheduledEvent.EditName = "Morning";
            Assert.Equal("New Event", scheduledEvent.Name);
            scheduledEvent.Save();
            Assert.Equal("Morning", scheduledEvent.Name);

            scheduledEvent.EditName = "Evening";
            // Every one of these edits comes after the save, so Cancel must undo each of them.
            // That includes the space picked on the editor, whose current space actions Cancel
            // also clears.
            scheduledEvent.ToggleGlobalAction(1);
            scheduledEvent.ToggleEditActiveState();
            editor.SelectSpace(1);
            scheduledEvent.Cancel();

            Assert.Equal("Morning", scheduledEvent.EditName);
            Assert.Equal(0, scheduledEvent.IsGlobalActionSet(1));
            Assert.Equal(1, scheduledEvent.EditActiveSplus);
            Assert.Equal(0, scheduledEvent.IsSpaceActionEnabled("s1"));
            Assert.Null(editor.CurrentSpaceActions);
        }

        [Fact]
        public void SelectingASpaceIncludesItOnceWithNothingChanged()
        {
            Panel.Configure(3);
            var editor = new ScheduleEditor();
            editor.CreateEvent();
            Assert.Equal(0, editor.CurrentEvent.IsSpaceActionEnabled("s2"));

            // Selecting index 2 adds s2 to the event with default actions, NoChange for the keypad
            // and -1 for the scene.
            editor.SelectSpace(2);
            Assert.Equal(1, editor.CurrentEvent.IsSpaceActionEnabled("s2"));
            Assert.Equal("s2", editor.CurrentSpaceActions.SpaceId);
            Assert.Equal(2, editor.CurrentSpaceIndex);
            Assert.Equal(eSpaceKeypadAction.NoChange, editor.CurrentSpaceActions.KeypadAction);
            Assert.Equal(-1, editor.CurrentSpaceActions.RecallScene);
            editor.CurrentSpaceActions.SetKeypadAction(eSpaceKeypadAction.Enable);

            // Index 0 only deselects. Picking 2 again finds the same entry, so the Enable set
            // above is kept.
            editor.SelectSpace(0);
            Assert.Null(editor.CurrentSpaceActions);
            Assert.Equal(0, editor.CurrentSpaceIndex);
            editor.SelectSpace(2);
            Assert.Equal(eSpaceKeypadAction.Enable, editor.CurrentSpaceActions.KeypadAction);
        }

        [Fact]
        public void LoadingAConfigurationReplacesTheSpacesAndTellsTheEditors()
        {
            // Sixty spaces are loaded first, so a count of 2 shows that the next load replaced the
            // list. The handler subscribes between the two loads so that it counts only the
            // second.
            Panel.Configure(60);
            int loads = 0;
            CentralScheduler.OnConfigLoaded += (sender, args) => loads++;
            Panel.Configure(2, "Room");

            Assert.Equal(1, loads);
            Assert.Equal(2, CentralScheduler.SpaceCount);
            // Indexes differ by call. GetSpaceIdForIndex(1) and GetSceneName(1) give the second
            // item, while GetGlobalAction(3) and GetActionName(2) count from one. Names past the
            // end come back as empty strings.
            Assert.Equal("Room 2", CentralScheduler.GetSpaceName(CentralScheduler.GetSpaceIdForIndex(1)));
            Assert.Equal("Holiday", CentralScheduler.GetGlobalAction(3));
            var editor = new ScheduleEditor();
            editor.CreateEvent();
            editor.SelectSpace(2);
            Space space = null;
            editor.GetSpaceForCurrentSpaceActions(ref space);
            Assert.Equal("Bright 2", space.GetSceneName(1));
            Assert.Equal("", space.GetSceneName(2));
            Assert.Equal("Fan", space.GetActionName(2));
            Assert.Equal("", space.GetActionName(3));
            Assert.Equal(2, space.GetActionCount());
        }
    }
}
