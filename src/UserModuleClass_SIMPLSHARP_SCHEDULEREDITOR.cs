/*
 * Connects a control program's buttons, analog selectors and text entry to a
 * ClcScheduler.ScheduleEditor for choosing, creating, deleting, testing, suspending, retiming and
 * saving scheduled events and their global and per-space actions. Input handlers call editor or
 * current-event methods. Feedback mostly returns through editor events that FunctionMain routes to
 * the HANDLE methods, which run the REFRESH methods to copy editor state onto outputs. Output
 * lists are 1-based and capped at 50 events, 50 actions and 250 spaces, while the editor's Events
 * list and the scheduler's space index start at 0. EDITOR, built in LogosSimplSharpInitialize,
 * must exist before FunctionMain subscribes.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SIMPLSHARP_SCHEDULEREDITOR
{
    /// <summary>
    /// One instance exists per placement of the module. Apart from the static lock below, all state
    /// lives in EDITOR, in the static central scheduler and in the signal objects created in
    /// LogosSplusInitialize.
    /// </summary>
    public class UserModuleClass_SIMPLSHARP_SCHEDULEREDITOR : SplusObject
    {
        
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program.
        /// FunctionMain holds it only around each single event subscription, so subscriptions made
        /// by instances starting together are serialised. The refresh methods and the input
        /// handlers do not take it.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital input numbers, which are also the keys in m_DigitalInputList. A single input
        /// takes one number. An array constant is the first number of a contiguous block whose
        /// width is set in LogosSplusInitialize, so the constant after an array has to skip that
        /// whole width.
        /// </summary>
        const uint NEWEVENT__DigitalInput__ = 0;
        const uint DELETESELECTEDEVENT__DigitalInput__ = 1;
        const uint EDITSPACEACTIONS__DigitalInput__ = 2;
        const uint TESTEVENT__DigitalInput__ = 3;
        const uint SUSPENDRESUME__DigitalInput__ = 4;
        const uint SAVE__DigitalInput__ = 5;
        const uint REVERT__DigitalInput__ = 6;
        const uint REFERENCE_AM__DigitalInput__ = 7;
        const uint REFERENCE_PM__DigitalInput__ = 8;
        const uint REFERENCE_SUNRISE__DigitalInput__ = 9;
        const uint REFERENCE_SUNSET__DigitalInput__ = 10;
        const uint HOURUP__DigitalInput__ = 11;
        const uint HOURDOWN__DigitalInput__ = 12;
        const uint MINUTEUP__DigitalInput__ = 13;
        const uint MINUTEDOWN__DigitalInput__ = 14;
        const uint DAYS_SUNDAY__DigitalInput__ = 15;
        const uint DAYS_MONDAY__DigitalInput__ = 16;
        const uint DAYS_TUESDAY__DigitalInput__ = 17;
        const uint DAYS_WEDNESDAY__DigitalInput__ = 18;
        const uint DAYS_THURSDAY__DigitalInput__ = 19;
        const uint DAYS_FRIDAY__DigitalInput__ = 20;
        const uint DAYS_SATURDAY__DigitalInput__ = 21;
        const uint SELECTEDSPACE_EXCLUDE__DigitalInput__ = 22;
        const uint SELECTEDSPACE_KEYPAD_ENABLE__DigitalInput__ = 23;
        const uint SELECTEDSPACE_KEYPAD_DISABLE__DigitalInput__ = 24;
        const uint SELECTEDSPACE_KEYPAD_NOCHANGE__DigitalInput__ = 25;
        const uint SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY__DigitalInput__ = 26;
        const uint SELECTEDSPACE_OCCUPANCYMODE_VACANCY__DigitalInput__ = 27;
        const uint SELECTEDSPACE_OCCUPANCYMODE_DISABLE__DigitalInput__ = 28;
        const uint SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE__DigitalInput__ = 29;
        const uint SELECTEDSPACE_PHOTOCELL_ENABLE__DigitalInput__ = 30;
        const uint SELECTEDSPACE_PHOTOCELL_DISABLE__DigitalInput__ = 31;
        const uint SELECTEDSPACE_PHOTOCELL_NOCHANGE__DigitalInput__ = 32;
        const uint SELECTEDSPACE_LOCALACTION_TOGGLE__DigitalInput__ = 33;
        /// <summary>
        /// 83 is 33 plus the 50 elements of SELECTEDSPACE_LOCALACTION_TOGGLE, whose block covers 33
        /// through 82. GLOBALACTION_TOGGLE then covers 83 through 132.
        /// </summary>
        const uint GLOBALACTION_TOGGLE__DigitalInput__ = 83;
        /// <summary>
        /// Analog and string inputs share one numbering. The three analog inputs take 0 to 2, and
        /// the string input EVENTLABEL continues at 3.
        /// </summary>
        const uint SELECTEVENT__AnalogSerialInput__ = 0;
        const uint SELECTSPACE__AnalogSerialInput__ = 1;
        const uint SELECTEDSPACE_RECALLSCENE__AnalogSerialInput__ = 2;
        const uint EVENTLABEL__AnalogSerialInput__ = 3;
        /// <summary>
        /// Digital output numbers, keyed into m_DigitalOutputList the same way as the inputs. Array
        /// constants mark the first number of their block.
        /// </summary>
        const uint SUSPENDED_F__DigitalOutput__ = 0;
        const uint REFERENCE_AM_F__DigitalOutput__ = 1;
        const uint REFERENCE_PM_F__DigitalOutput__ = 2;
        const uint REFERENCE_SUNRISE_F__DigitalOutput__ = 3;
        const uint REFERENCE_SUNSET_F__DigitalOutput__ = 4;
        const uint DAYS_SUNDAY_F__DigitalOutput__ = 5;
        const uint DAYS_MONDAY_F__DigitalOutput__ = 6;
        const uint DAYS_TUESDAY_F__DigitalOutput__ = 7;
        const uint DAYS_WEDNESDAY_F__DigitalOutput__ = 8;
        const uint DAYS_THURSDAY_F__DigitalOutput__ = 9;
        const uint DAYS_FRIDAY_F__DigitalOutput__ = 10;
        const uint DAYS_SATURDAY_F__DigitalOutput__ = 11;
        const uint SELECTEDSPACE_KEYPAD_ENABLE_F__DigitalOutput__ = 12;
        const uint SELECTEDSPACE_KEYPAD_DISABLE_F__DigitalOutput__ = 13;
        const uint SELECTEDSPACE_KEYPAD_NOCHANGE_F__DigitalOutput__ = 14;
        const uint SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F__DigitalOutput__ = 15;
        const uint SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F__DigitalOutput__ = 16;
        const uint SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F__DigitalOutput__ = 17;
        const uint SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F__DigitalOutput__ = 18;
        const uint SELECTEDSPACE_PHOTOCELL_ENABLE_F__DigitalOutput__ = 19;
        const uint SELECTEDSPACE_PHOTOCELL_DISABLE_F__DigitalOutput__ = 20;
        const uint SELECTEDSPACE_PHOTOCELL_NOCHANGE_F__DigitalOutput__ = 21;
        const uint SELECTEDSPACE_LOCALACTION_F__DigitalOutput__ = 22;
        /// <summary>
        /// The 50 local-action feedback outputs fill 22 through 71, so global-action feedback
        /// starts at 72 and runs to 121.
        /// </summary>
        const uint GLOBALACTION_F__DigitalOutput__ = 72;
        /// <summary>
        /// Starts after the 50 global-action outputs and spans 250 numbers, 122 through 371, one
        /// for each space slot listed in SPACENAMES.
        /// </summary>
        const uint SPACEACTIONSENABLED_F__DigitalOutput__ = 122;
        /// <summary>
        /// Analog and string outputs share one numbering. The seven analog outputs take 0 to 6, and
        /// the string outputs continue from 7.
        /// </summary>
        const uint SELECTEDEVENT_F__AnalogSerialOutput__ = 0;
        const uint TOTALEVENTS_F__AnalogSerialOutput__ = 1;
        const uint SELECTEDSPACE_F__AnalogSerialOutput__ = 2;
        const uint TOTALSPACES_F__AnalogSerialOutput__ = 3;
        const uint SELECTEDSPACE_RECALLSCENE_F__AnalogSerialOutput__ = 4;
        const uint TOTALGLOBALACTIONS_F__AnalogSerialOutput__ = 5;
        const uint TOTALSELECTEDSPACEACTIONS_F__AnalogSerialOutput__ = 6;
        const uint EVENTLABEL_F__AnalogSerialOutput__ = 7;
        const uint EVENTTIME_F__AnalogSerialOutput__ = 8;
        const uint SELECTEDSPACEID_F__AnalogSerialOutput__ = 9;
        const uint SELECTEDSPACENAME_F__AnalogSerialOutput__ = 10;
        const uint SELECTEDSPACESCENENAME0__AnalogSerialOutput__ = 11;
        /// <summary>
        /// First of ten scene-name outputs, covering 12 through 21. Scene 0 has its own output just
        /// before, at 11.
        /// </summary>
        const uint SELECTEDSPACESCENENAME__AnalogSerialOutput__ = 12;
        /// <summary>
        /// 22 is 12 plus the ten scene-name slots. The 50 local-action names fill 22 through 71.
        /// </summary>
        const uint SELECTEDSPACELOCALACTIONNAME__AnalogSerialOutput__ = 22;
        /// <summary>
        /// Global action names take 72 through 121, directly after the 50 local-action names.
        /// </summary>
        const uint GLOBALACTIONNAME__AnalogSerialOutput__ = 72;
        /// <summary>
        /// Event labels take 122 through 171, which gives exactly the 50 slots that
        /// REFRESHEVENTLIST fills.
        /// </summary>
        const uint EVENTLABELS_F__AnalogSerialOutput__ = 122;
        /// <summary>
        /// Space names start at 172 and span 250 slots, ending at 421. This matches the 250-space
        /// cap used in REFRESHSPACELIST and REFRESHSPACEACTIONSSELECTED.
        /// </summary>
        const uint SPACENAMES__AnalogSerialOutput__ = 172;
        
        DigitalInput NEWEVENT;
        DigitalInput DELETESELECTEDEVENT;
        DigitalInput EDITSPACEACTIONS;
        DigitalInput TESTEVENT;
        DigitalInput SUSPENDRESUME;
        DigitalInput SAVE;
        DigitalInput REVERT;
        DigitalInput REFERENCE_AM;
        DigitalInput REFERENCE_PM;
        DigitalInput REFERENCE_SUNRISE;
        DigitalInput REFERENCE_SUNSET;
        DigitalInput HOURUP;
        DigitalInput HOURDOWN;
        DigitalInput MINUTEUP;
        DigitalInput MINUTEDOWN;
        DigitalInput DAYS_SUNDAY;
        DigitalInput DAYS_MONDAY;
        DigitalInput DAYS_TUESDAY;
        DigitalInput DAYS_WEDNESDAY;
        DigitalInput DAYS_THURSDAY;
        DigitalInput DAYS_FRIDAY;
        DigitalInput DAYS_SATURDAY;
        DigitalInput SELECTEDSPACE_EXCLUDE;
        DigitalInput SELECTEDSPACE_KEYPAD_ENABLE;
        DigitalInput SELECTEDSPACE_KEYPAD_DISABLE;
        DigitalInput SELECTEDSPACE_KEYPAD_NOCHANGE;
        DigitalInput SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY;
        DigitalInput SELECTEDSPACE_OCCUPANCYMODE_VACANCY;
        DigitalInput SELECTEDSPACE_OCCUPANCYMODE_DISABLE;
        DigitalInput SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE;
        DigitalInput SELECTEDSPACE_PHOTOCELL_ENABLE;
        DigitalInput SELECTEDSPACE_PHOTOCELL_DISABLE;
        DigitalInput SELECTEDSPACE_PHOTOCELL_NOCHANGE;
        /// <summary>
        /// Fifty pushable inputs that share one handler method. The handler learns which element
        /// fired from GetLastModifiedArrayIndex, so element n toggles local action n of the
        /// selected space.
        /// </summary>
        InOutArray<DigitalInput> SELECTEDSPACE_LOCALACTION_TOGGLE;
        /// <summary>
        /// Fifty pushable inputs that share one handler method. Element n toggles global action n
        /// on the current event, with the same 1-based index used by GLOBALACTION_F and
        /// GLOBALACTIONNAME.
        /// </summary>
        InOutArray<DigitalInput> GLOBALACTION_TOGGLE;
        /// <summary>
        /// Its unsigned value is handed unchanged to EDITOR.SelectEvent. This module applies no
        /// range check of its own before the call.
        /// </summary>
        AnalogInput SELECTEVENT;
        AnalogInput SELECTSPACE;
        /// <summary>
        /// Read as a signed short in its handler, so a negative value such as -1 reaches
        /// SetSceneToRecall with its sign intact.
        /// </summary>
        AnalogInput SELECTEDSPACE_RECALLSCENE;
        /// <summary>
        /// Text for the current event's name. Each change replaces CurrentEvent.EditName
        /// completely.
        /// </summary>
        StringInput EVENTLABEL;
        DigitalOutput SUSPENDED_F;
        DigitalOutput REFERENCE_AM_F;
        DigitalOutput REFERENCE_PM_F;
        DigitalOutput REFERENCE_SUNRISE_F;
        DigitalOutput REFERENCE_SUNSET_F;
        DigitalOutput DAYS_SUNDAY_F;
        DigitalOutput DAYS_MONDAY_F;
        DigitalOutput DAYS_TUESDAY_F;
        DigitalOutput DAYS_WEDNESDAY_F;
        DigitalOutput DAYS_THURSDAY_F;
        DigitalOutput DAYS_FRIDAY_F;
        DigitalOutput DAYS_SATURDAY_F;
        DigitalOutput SELECTEDSPACE_KEYPAD_ENABLE_F;
        DigitalOutput SELECTEDSPACE_KEYPAD_DISABLE_F;
        DigitalOutput SELECTEDSPACE_KEYPAD_NOCHANGE_F;
        DigitalOutput SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F;
        DigitalOutput SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F;
        DigitalOutput SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F;
        DigitalOutput SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F;
        DigitalOutput SELECTEDSPACE_PHOTOCELL_ENABLE_F;
        DigitalOutput SELECTEDSPACE_PHOTOCELL_DISABLE_F;
        DigitalOutput SELECTEDSPACE_PHOTOCELL_NOCHANGE_F;
        /// <summary>
        /// Element n reflects IsLocalActionActive(n) for the current space actions. Elements not
        /// wired in the program are skipped by the refresh loops.
        /// </summary>
        InOutArray<DigitalOutput> SELECTEDSPACE_LOCALACTION_F;
        InOutArray<DigitalOutput> GLOBALACTION_F;
        /// <summary>
        /// Element n is high when the current event has actions enabled for the space at scheduler
        /// index n-1, which is the same space whose name appears in SPACENAMES[n].
        /// </summary>
        InOutArray<DigitalOutput> SPACEACTIONSENABLED_F;
        /// <summary>
        /// 1-based position of the current event among the first 50 listed events. It is 0 when no
        /// listed event is current.
        /// </summary>
        AnalogOutput SELECTEDEVENT_F;
        AnalogOutput TOTALEVENTS_F;
        AnalogOutput SELECTEDSPACE_F;
        AnalogOutput TOTALSPACES_F;
        /// <summary>
        /// Scene to recall for the selected space, taken from CurrentSpaceActions.RecallScene. It
        /// is written from -1 when there are no current space actions.
        /// </summary>
        AnalogOutput SELECTEDSPACE_RECALLSCENE_F;
        AnalogOutput TOTALGLOBALACTIONS_F;
        AnalogOutput TOTALSELECTEDSPACEACTIONS_F;
        StringOutput EVENTLABEL_F;
        StringOutput EVENTTIME_F;
        StringOutput SELECTEDSPACEID_F;
        StringOutput SELECTEDSPACENAME_F;
        /// <summary>
        /// Name of scene 0 of the selected space, kept apart from the array below, which holds
        /// scenes 1 to 10.
        /// </summary>
        StringOutput SELECTEDSPACESCENENAME0;
        InOutArray<StringOutput> SELECTEDSPACESCENENAME;
        InOutArray<StringOutput> SELECTEDSPACELOCALACTIONNAME;
        InOutArray<StringOutput> GLOBALACTIONNAME;
        InOutArray<StringOutput> EVENTLABELS_F;
        InOutArray<StringOutput> SPACENAMES;
        /// <summary>
        /// The editor this module drives. It holds the current event and the current space actions,
        /// and it raises the change events that FunctionMain routes to the HANDLE methods.
        /// </summary>
        ClcScheduler.ScheduleEditor EDITOR;
        /// <summary>
        /// Created in LogosSplusInitialize and exposed through NVRAM. The structure it refers to
        /// declares no fields.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        // Force a full rebuild of the events list
        private void REFRESHEVENTLIST ( SplusExecutionContext __context__ )
        {
            ushort I = 0;
            
            // Only a holder. Each pass of the loop replaces it with the event at the current
            // position.
            ClcScheduler.ScheduledEvent scheduledEvent = new ClcScheduler.ScheduledEvent();
            
            
            __context__.SourceCodeLine = 199;
            // Cleared first so that, if the current event is not among the listed ones, the output
            // ends at 0 rather than keeping an old position.
            SELECTEDEVENT_F  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 200;
            // The end bound is the smaller of the editor's event count and 50, the number of
            // EVENTLABELS_F slots. With 73 events, only the first 50 are listed and counted.
            ushort __FN_FOREND_VAL__1 = (ushort)( ((EDITOR . EventsCount) < (50)) ? (EDITOR . EventsCount) : (50)) ; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = (ushort)(1) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 201;
                scheduledEvent = (ClcScheduler.ScheduledEvent)(EDITOR . Events[ I  - 1 ]) ; 
                __context__.SourceCodeLine = 202;
                // Only slots 1 through the end bound are written by this method. Each slot
                // receives the event's Name, not the EditName shown by REFRESHEVENTDETAILS.
                EVENTLABELS_F [ I]  .UpdateValue ( scheduledEvent . Name  ) ; 
                __context__.SourceCodeLine = 203;
                // If the editor reported more than one listed event as current, the last match
                // would win, because each later match overwrites the output.
                if ( Functions.TestForTrue  ( ( EDITOR . IsCurrentEvent( scheduledEvent ))  ) ) 
                    {
                    __context__.SourceCodeLine = 204;
                    SELECTEDEVENT_F  .Value = (ushort) ( I ) ; 
                    }
                
                __context__.SourceCodeLine = 200;
                }
            
            __context__.SourceCodeLine = 206;
            TOTALEVENTS_F  .Value = (ushort) ( (I - 1) ) ; 
            
            }
            
        /// <summary>
        /// Recomputes only SELECTEDEVENT_F, using the same 50-event scan as REFRESHEVENTLIST but
        /// without rewriting labels or the total. HANDLEEVENTSELECT uses it when the selection
        /// moves but the list itself has not changed.
        /// </summary>
        private void REFRESHEVENTSELECTED ( SplusExecutionContext __context__ )
        {
            ushort I = 0;
            
            // Only a holder, replaced by Events[I-1] on every pass.
            ClcScheduler.ScheduledEvent scheduledEvent = new ClcScheduler.ScheduledEvent();
            
            
            __context__.SourceCodeLine = 212;
            // Reset first, so a current event beyond the 50th position, or no current event at
            // all, leaves the output at 0.
            SELECTEDEVENT_F  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 213;
            // Uses the same cap as REFRESHEVENTLIST, so both methods agree on which positions
            // exist.
            ushort __FN_FOREND_VAL__1 = (ushort)( ((EDITOR . EventsCount) < (50)) ? (EDITOR . EventsCount) : (50)) ; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( I  = (ushort)(1) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                {
                __context__.SourceCodeLine = 214;
                scheduledEvent = (ClcScheduler.ScheduledEvent)(EDITOR . Events[ I  - 1 ]) ; 
                __context__.SourceCodeLine = 215;
                if ( Functions.TestForTrue  ( ( EDITOR . IsCurrentEvent( scheduledEvent ))  ) ) 
                    {
                    __context__.SourceCodeLine = 216;
                    SELECTEDEVENT_F  .Value = (ushort) ( I ) ; 
                    }
                
                __context__.SourceCodeLine = 213;
                }
            
            
            }
            
        /// <summary>
        /// Copies the current event's name, time text, suspended state, time reference and weekday
        /// recurrence onto outputs, or blanks all of them when the editor has no current event. It
        /// is called on selection and on property changes, and it rewrites every field each time
        /// rather than only the one that changed.
        /// </summary>
        private void REFRESHEVENTDETAILS ( SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 221;
            // IsNull returns 1 for null, so Not(IsNull(...)) is true only when a current event
            // exists.
            if ( Functions.TestForTrue  ( ( Functions.Not( IsNull( EDITOR . CurrentEvent ) ))  ) ) 
                {
                __context__.SourceCodeLine = 222;
                // Uses EditName for the label, while the list in REFRESHEVENTLIST uses Name.
                EVENTLABEL_F  .UpdateValue ( EDITOR . CurrentEvent . EditName  ) ; 
                __context__.SourceCodeLine = 223;
                // EventTimeStr is shown as given. No formatting is applied in this module.
                EVENTTIME_F  .UpdateValue ( EDITOR . CurrentEvent . EventTimeStr  ) ; 
                __context__.SourceCodeLine = 224;
                // Inverted: the suspended feedback is high when EditActiveSplus is false and low
                // when it is true.
                SUSPENDED_F  .Value = (ushort) ( Functions.Not( EDITOR . CurrentEvent.EditActiveSplus ) ) ; 
                __context__.SourceCodeLine = 225;
                // Each of the four reference outputs compares against a single enum value, so at
                // most one of them is high. If the reference holds some other value, all four stay
                // low.
                REFERENCE_AM_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentEvent.EditEventTimeReference == ClcScheduler.eEventTimeReference.eAM ) ) ; 
                __context__.SourceCodeLine = 226;
                REFERENCE_PM_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentEvent.EditEventTimeReference == ClcScheduler.eEventTimeReference.ePM ) ) ; 
                __context__.SourceCodeLine = 227;
                REFERENCE_SUNRISE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentEvent.EditEventTimeReference == ClcScheduler.eEventTimeReference.eSunrise ) ) ; 
                __context__.SourceCodeLine = 228;
                REFERENCE_SUNSET_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentEvent.EditEventTimeReference == ClcScheduler.eEventTimeReference.eSunset ) ) ; 
                __context__.SourceCodeLine = 229;
                // Each weekday is tested with its own power of two, Sunday 1 through Saturday 64.
                // These are the same values the DAYS push handlers pass to ToggleRecurrence. A
                // recurrence of Monday and Friday lights the outputs tested with 2 and 32.
                DAYS_SUNDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 1 ) )  ) ; 
                __context__.SourceCodeLine = 230;
                DAYS_MONDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 2 ) )  ) ; 
                __context__.SourceCodeLine = 231;
                DAYS_TUESDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 4 ) )  ) ; 
                __context__.SourceCodeLine = 232;
                DAYS_WEDNESDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 8 ) )  ) ; 
                __context__.SourceCodeLine = 233;
                DAYS_THURSDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 16 ) )  ) ; 
                __context__.SourceCodeLine = 234;
                DAYS_FRIDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 32 ) )  ) ; 
                __context__.SourceCodeLine = 235;
                DAYS_SATURDAY_F  .Value = (ushort) ( EDITOR . CurrentEvent . IsRecurrenceSet( (ushort)( 64 ) )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 237;
                // With no current event, both strings are emptied and every flag goes low,
                // including all four time references and all seven weekdays.
                EVENTLABEL_F  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 238;
                EVENTTIME_F  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 239;
                SUSPENDED_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 240;
                REFERENCE_AM_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 241;
                REFERENCE_PM_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 242;
                REFERENCE_SUNRISE_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 243;
                REFERENCE_SUNSET_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 244;
                DAYS_SUNDAY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 245;
                DAYS_MONDAY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 246;
                DAYS_TUESDAY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 247;
                DAYS_WEDNESDAY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 248;
                DAYS_THURSDAY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 249;
                DAYS_FRIDAY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 250;
                DAYS_SATURDAY_F  .Value = (ushort) ( 0 ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Reflects the current space actions: the keypad, occupancy and photocell choices, the
        /// recall scene and the 50 local-action flags, all read from EDITOR.CurrentSpaceActions.
        /// With no current space actions, it shows the no-change choices and clears the local
        /// flags.
        /// </summary>
        private void REFRESHSPACEACTIONDETAILS ( SplusExecutionContext __context__ )
        {
            ushort __FN_FOREND_VAL__1 = 0;
            ushort __FN_FORSTART_VAL__1 = 0;
            
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 256;
            // The branch chooses between live values and the reset state. All of these outputs are
            // written on either path, never just some of them.
            if ( Functions.TestForTrue  ( ( Functions.Not( IsNull( EDITOR . CurrentSpaceActions ) ))  ) ) 
                {
                __context__.SourceCodeLine = 257;
                // Each group of outputs compares one property against each of its choices, so
                // within a group at most one output is high.
                SELECTEDSPACE_KEYPAD_ENABLE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.KeypadAction == ClcScheduler.eSpaceKeypadAction.Enable ) ) ; 
                __context__.SourceCodeLine = 258;
                SELECTEDSPACE_KEYPAD_DISABLE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.KeypadAction == ClcScheduler.eSpaceKeypadAction.Disable ) ) ; 
                __context__.SourceCodeLine = 259;
                SELECTEDSPACE_KEYPAD_NOCHANGE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.KeypadAction == ClcScheduler.eSpaceKeypadAction.NoChange ) ) ; 
                __context__.SourceCodeLine = 260;
                SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.OccupancyAction == ClcScheduler.eSpaceOccupancyAction.eOccupancy ) ) ; 
                __context__.SourceCodeLine = 261;
                SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.OccupancyAction == ClcScheduler.eSpaceOccupancyAction.eVacancy ) ) ; 
                __context__.SourceCodeLine = 262;
                SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.OccupancyAction == ClcScheduler.eSpaceOccupancyAction.eDisable ) ) ; 
                __context__.SourceCodeLine = 263;
                SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.OccupancyAction == ClcScheduler.eSpaceOccupancyAction.eNoChange ) ) ; 
                __context__.SourceCodeLine = 264;
                // The photocell enable, disable and no-change outputs correspond to ePCON, ePCOFF
                // and eDefault respectively, the same values the photocell push handlers set.
                SELECTEDSPACE_PHOTOCELL_ENABLE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.PhotocellAction == ClcScheduler.eSpacePhotocellAction.ePCON ) ) ; 
                __context__.SourceCodeLine = 265;
                SELECTEDSPACE_PHOTOCELL_DISABLE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.PhotocellAction == ClcScheduler.eSpacePhotocellAction.ePCOFF ) ) ; 
                __context__.SourceCodeLine = 266;
                SELECTEDSPACE_PHOTOCELL_NOCHANGE_F  .Value = (ushort) ( Functions.BoolToInt( EDITOR . CurrentSpaceActions.PhotocellAction == ClcScheduler.eSpacePhotocellAction.eDefault ) ) ; 
                __context__.SourceCodeLine = 267;
                // The scene number is cast to ushort for the analog output, mirroring the signed
                // read made by SELECTEDSPACE_RECALLSCENE_OnChange_37.
                SELECTEDSPACE_RECALLSCENE_F  .Value = (ushort) ( EDITOR . CurrentSpaceActions.RecallScene ) ; 
                __context__.SourceCodeLine = 268;
                // Scans all 50 slots whatever number of actions the space has. IsLocalActionActive
                // receives the same 1-based index as the output it feeds.
                __FN_FOREND_VAL__1 = (ushort) ( 50 ) ; 
                __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 269;
                    // Only outputs wired in the program are written, so for an unwired slot
                    // IsLocalActionActive is never called.
                    if ( Functions.TestForTrue  ( ( IsSignalDefined( SELECTEDSPACE_LOCALACTION_F[ I ])  )  ) ) 
                        {
                        __context__.SourceCodeLine = 270;
                        SELECTEDSPACE_LOCALACTION_F [ I]  .Value = (ushort) ( EDITOR . CurrentSpaceActions . IsLocalActionActive( I )  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 268;
                    } 
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 272;
                SELECTEDSPACE_KEYPAD_ENABLE_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 273;
                SELECTEDSPACE_KEYPAD_DISABLE_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 274;
                // In the reset state the three no-change outputs are set high, so each group still
                // shows one selection.
                SELECTEDSPACE_KEYPAD_NOCHANGE_F  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 275;
                SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 276;
                SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 277;
                SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 278;
                SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 279;
                SELECTEDSPACE_PHOTOCELL_ENABLE_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 280;
                SELECTEDSPACE_PHOTOCELL_DISABLE_F  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 281;
                SELECTEDSPACE_PHOTOCELL_NOCHANGE_F  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 282;
                // -1 is written instead of 0. Scene 0 has a name of its own in
                // REFRESHSPACEACTIONBASEDATA, so 0 would read as a real scene.
                SELECTEDSPACE_RECALLSCENE_F  .Value = (ushort) ( Functions.ToInteger( -( 1 ) ) ) ; 
                __context__.SourceCodeLine = 283;
                __FN_FOREND_VAL__1 = (ushort) ( 50 ) ; 
                __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                int __FN_FORSTEP_VAL__2 = (int)1;
                for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 284;
                    // The reset loop applies the same defined-signal check as the live branch,
                    // clearing only wired slots.
                    if ( Functions.TestForTrue  ( ( IsSignalDefined( SELECTEDSPACE_LOCALACTION_F[ I ])  )  ) ) 
                        {
                        __context__.SourceCodeLine = 285;
                        SELECTEDSPACE_LOCALACTION_F [ I]  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 283;
                    } 
                
                }
            
            
            }
            
        /// <summary>
        /// Publishes the identity of the space whose actions are being edited: its index, id, name,
        /// scene names 0 to 10, 50 local-action names and action count. It reaches the Space object
        /// through GetSpaceForCurrentSpaceActions. If there are no current space actions, or the
        /// lookup leaves null, it falls through to clearing all of these outputs.
        /// </summary>
        private void REFRESHSPACEACTIONBASEDATA ( SplusExecutionContext __context__ )
        {
            ushort __FN_FOREND_VAL__1 = 0;
            ushort __FN_FORSTART_VAL__1 = 0;
            
            ushort I = 0;
            
            // Starting value only. The call below receives it by ref, and the null test after that
            // call is applied to whatever it holds then.
            ClcScheduler.Space space = new ClcScheduler.Space();
            
            
            __context__.SourceCodeLine = 292;
            if ( Functions.TestForTrue  ( ( Functions.Not( IsNull( EDITOR . CurrentSpaceActions ) ))  ) ) 
                {
                __context__.SourceCodeLine = 293;
                EDITOR . GetSpaceForCurrentSpaceActions ( ref space ) ; 
                __context__.SourceCodeLine = 294;
                // A second guard. Having current space actions does not by itself make this code
                // assume a Space object came back.
                if ( Functions.TestForTrue  ( ( Functions.Not( IsNull( space ) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 295;
                    // Uses the editor's CurrentSpaceIndex as it stands, with no offset applied.
                    SELECTEDSPACE_F  .Value = (ushort) ( EDITOR . CurrentSpaceIndex ) ; 
                    __context__.SourceCodeLine = 296;
                    SELECTEDSPACEID_F  .UpdateValue ( space . Id  ) ; 
                    __context__.SourceCodeLine = 297;
                    SELECTEDSPACENAME_F  .UpdateValue ( space . Name  ) ; 
                    __context__.SourceCodeLine = 298;
                    // Scene 0 goes to its own output. Scenes 1 to 10 go to the matching array
                    // slots, so GetSceneName(I) and SELECTEDSPACESCENENAME[I] share the same
                    // index.
                    SELECTEDSPACESCENENAME0  .UpdateValue ( space . GetSceneName( (ushort)( 0 ) )  ) ; 
                    __context__.SourceCodeLine = 299;
                    __FN_FOREND_VAL__1 = (ushort) ( 10 ) ; 
                    __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    int __FN_FORSTEP_VAL__1 = (int)1;
                    for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 300;
                        // Only wired scene-name outputs are written or queried.
                        if ( Functions.TestForTrue  ( ( IsSignalDefined( SELECTEDSPACESCENENAME[ I ])  )  ) ) 
                            {
                            __context__.SourceCodeLine = 301;
                            SELECTEDSPACESCENENAME [ I]  .UpdateValue ( space . GetSceneName( (ushort)( I ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 299;
                        } 
                    
                    __context__.SourceCodeLine = 302;
                    __FN_FOREND_VAL__1 = (ushort) ( 50 ) ; 
                    __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    int __FN_FORSTEP_VAL__2 = (int)1;
                    for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 303;
                        if ( Functions.TestForTrue  ( ( IsSignalDefined( SELECTEDSPACELOCALACTIONNAME[ I ])  )  ) ) 
                            {
                            __context__.SourceCodeLine = 304;
                            // Names for local actions 1 to 50, using the same 1-based index as
                            // SELECTEDSPACE_LOCALACTION_F and ToggleLocalAction.
                            SELECTEDSPACELOCALACTIONNAME [ I]  .UpdateValue ( space . GetActionName( (ushort)( I ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 302;
                        } 
                    
                    __context__.SourceCodeLine = 305;
                    // GetActionCount is reported as it stands, with no cap at 50, so it can exceed
                    // the number of name slots.
                    TOTALSELECTEDSPACEACTIONS_F  .Value = (ushort) ( space . GetActionCount() ) ; 
                    __context__.SourceCodeLine = 306;
                    // Returning here stops the clearing code below, which serves both failure
                    // cases, from overwriting the values just written.
                    return ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 309;
            // Reached when there are no current space actions or when the space lookup left null.
            SELECTEDSPACE_F  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 310;
            SELECTEDSPACEID_F  .UpdateValue ( ""  ) ; 
            SELECTEDSPACENAME_F  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 311;
            SELECTEDSPACESCENENAME0  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 312;
            __FN_FOREND_VAL__1 = (ushort) ( 10 ) ; 
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            int __FN_FORSTEP_VAL__3 = (int)1;
            for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__3 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__3) 
                { 
                __context__.SourceCodeLine = 313;
                if ( Functions.TestForTrue  ( ( IsSignalDefined( SELECTEDSPACESCENENAME[ I ])  )  ) ) 
                    {
                    __context__.SourceCodeLine = 314;
                    // Clears only wired scene-name slots, with the same bounds as the fill loop.
                    SELECTEDSPACESCENENAME [ I]  .UpdateValue ( ""  ) ; 
                    }
                
                __context__.SourceCodeLine = 312;
                } 
            
            __context__.SourceCodeLine = 315;
            __FN_FOREND_VAL__1 = (ushort) ( 50 ) ; 
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            int __FN_FORSTEP_VAL__4 = (int)1;
            for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__4) 
                { 
                __context__.SourceCodeLine = 316;
                if ( Functions.TestForTrue  ( ( IsSignalDefined( SELECTEDSPACELOCALACTIONNAME[ I ])  )  ) ) 
                    {
                    __context__.SourceCodeLine = 317;
                    SELECTEDSPACELOCALACTIONNAME [ I]  .UpdateValue ( ""  ) ; 
                    }
                
                __context__.SourceCodeLine = 315;
                } 
            
            __context__.SourceCodeLine = 318;
            // The action count goes to 0 together with the names.
            TOTALSELECTEDSPACEACTIONS_F  .Value = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Lists the central scheduler's global action names into GLOBALACTIONNAME and reports how
        /// many are shown. It reads the static CentralScheduler rather than EDITOR, so it runs on
        /// config load and not on event changes.
        /// </summary>
        private void REFRESHGLOBALACTIONS ( SplusExecutionContext __context__ )
        {
            ushort __FN_FOREND_VAL__1 = 0;
            ushort __FN_FORSTART_VAL__1 = 0;
            
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 323;
            // Capped at the 50 name outputs. With 12 actions, slots 1 to 12 are written and the
            // total is 12. With 64 actions, the last 14 are not shown and the total is 50.
            __FN_FOREND_VAL__1 = (ushort)( ((ClcScheduler.CentralScheduler.GlobalActionCount) < (50)) ? (ClcScheduler.CentralScheduler.GlobalActionCount) : (50)) ; 
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 324;
                // GetGlobalAction takes the 1-based index directly, unlike the space lookups,
                // which subtract one.
                GLOBALACTIONNAME [ I]  .UpdateValue ( ClcScheduler.CentralScheduler.GetGlobalAction( (ushort)( I ) )  ) ; 
                __context__.SourceCodeLine = 323;
                } 
            
            __context__.SourceCodeLine = 325;
            // Recomputes the same min(count, 50) instead of using I-1. Both give the same value.
            TOTALGLOBALACTIONS_F  .Value = (ushort) ( (ushort)( ((ClcScheduler.CentralScheduler.GlobalActionCount) < (50)) ? (ClcScheduler.CentralScheduler.GlobalActionCount) : (50)) ) ; 
            
            }
            
        /// <summary>
        /// Sets GLOBALACTION_F[n] from the current event's IsGlobalActionSet(n) for the first
        /// min(count, 50) global actions. Without a current event it returns at once, leaving the
        /// previous flags on the outputs.
        /// </summary>
        private void REFRESHGLOBALACTIONSELECTED ( SplusExecutionContext __context__ )
        {
            ushort __FN_FOREND_VAL__1 = 0;
            ushort __FN_FORSTART_VAL__1 = 0;
            
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 330;
            if ( Functions.TestForTrue  ( ( IsNull( EDITOR . CurrentEvent ))  ) ) 
                {
                __context__.SourceCodeLine = 331;
                return ; 
                }
            
            __context__.SourceCodeLine = 332;
            // Uses the central scheduler's action count, so flag n lines up with the name
            // REFRESHGLOBALACTIONS wrote to GLOBALACTIONNAME[n].
            __FN_FOREND_VAL__1 = (ushort)( ((ClcScheduler.CentralScheduler.GlobalActionCount) < (50)) ? (ClcScheduler.CentralScheduler.GlobalActionCount) : (50)) ; 
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 333;
                // Index n is shared by GLOBALACTION_F, GLOBALACTIONNAME and the
                // GLOBALACTION_TOGGLE element that toggles it.
                GLOBALACTION_F [ I]  .Value = (ushort) ( EDITOR . CurrentEvent . IsGlobalActionSet( I )  ) ; 
                __context__.SourceCodeLine = 332;
                } 
            
            }
            
        /// <summary>
        /// Fills SPACENAMES with the names of the central scheduler's spaces, up to 250, and
        /// reports how many are listed.
        /// </summary>
        private void REFRESHSPACELIST ( SplusExecutionContext __context__ )
        {
            ushort __FN_FOREND_VAL__1 = 0;
            ushort __FN_FORSTART_VAL__1 = 0;
            
            ushort I = 0;
            
            ClcScheduler.Space space = new ClcScheduler.Space();
            
            
            __context__.SourceCodeLine = 339;
            // 250 matches the width of both SPACENAMES and SPACEACTIONSENABLED_F, which are
            // indexed by the same position.
            __FN_FOREND_VAL__1 = (ushort)( ((ClcScheduler.CentralScheduler.SpaceCount) < (250)) ? (ClcScheduler.CentralScheduler.SpaceCount) : (250)) ; 
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 340;
                SPACENAMES [ I]  .UpdateValue ( ClcScheduler.CentralScheduler.GetSpaceName( ClcScheduler.CentralScheduler.GetSpaceIdForIndex( (I - 1) ) .ToString() )  ) ; 
                __context__.SourceCodeLine = 339;
                } 
            
            __context__.SourceCodeLine = 342;
            // Same min(count, 250) as the loop bound. With 300 spaces, 250 are listed and 250 is
            // reported.
            TOTALSPACES_F  .Value = (ushort) ( (ushort)( ((ClcScheduler.CentralScheduler.SpaceCount) < (250)) ? (ClcScheduler.CentralScheduler.SpaceCount) : (250)) ) ; 
            
            }
            
        /// <summary>
        /// Marks, for each listed space, whether the current event has actions enabled for it. It
        /// follows the same index-to-id path as REFRESHSPACELIST, so flag n and name n describe the
        /// same space. Without a current event it returns at once, leaving the flags unchanged.
        /// </summary>
        private void REFRESHSPACEACTIONSSELECTED ( SplusExecutionContext __context__ )
        {
            ushort __FN_FOREND_VAL__1 = 0;
            ushort __FN_FORSTART_VAL__1 = 0;
            
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 347;
            if ( Functions.TestForTrue  ( ( IsNull( EDITOR . CurrentEvent ))  ) ) 
                {
                __context__.SourceCodeLine = 348;
                return ; 
                }
            
            __context__.SourceCodeLine = 349;
            __FN_FOREND_VAL__1 = (ushort)( ((ClcScheduler.CentralScheduler.SpaceCount) < (250)) ? (ClcScheduler.CentralScheduler.SpaceCount) : (250)) ; 
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = (ushort) __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 350;
                // IsSpaceActionEnabled takes the id as a string, the same form GetSpaceName
                // receives in REFRESHSPACELIST. The id is fetched again for each slot on every
                // call.
                SPACEACTIONSENABLED_F [ I]  .Value = (ushort) ( EDITOR . CurrentEvent . IsSpaceActionEnabled( ClcScheduler.CentralScheduler.GetSpaceIdForIndex( (I - 1) ) .ToString() ) ) ; 
                __context__.SourceCodeLine = 349;
                } 
            
            }
            
        /// <summary>
        /// Subscribed to OnEventsListChange and rebuilds labels, selection and count. Like the
        /// other HANDLE methods, it opens an execution context for a delegate call and releases it
        /// in the finally block. There is no catch, so an exception from the refresh passes on to
        /// the code raising the event.
        /// </summary>
        public void HANDLEEVENTSLISTCHANGE ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 355;
                REFRESHEVENTLIST ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// Subscribed to OnEventSelect. It refreshes details, then the selected position, then the
        /// global action flags. The three methods write separate outputs, so the order only decides
        /// which outputs change first.
        /// </summary>
        public void HANDLEEVENTSELECT ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 359;
                REFRESHEVENTDETAILS ( __context__ ) ; 
                __context__.SourceCodeLine = 360;
                REFRESHEVENTSELECTED ( __context__ ) ; 
                __context__.SourceCodeLine = 361;
                REFRESHGLOBALACTIONSELECTED ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// Subscribed to OnEventPropertyChange. Only the detail outputs are refreshed here, and the
        /// list labels are not rewritten.
        /// </summary>
        public void HANDLEEVENTPROPERTYCHANGE ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 365;
                REFRESHEVENTDETAILS ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// Subscribed to OnEventGlobalActionChange, and refreshes only the global action flags of
        /// the current event.
        /// </summary>
        public void HANDLEEVENTGLOBALACTIONCHANGE ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 369;
                REFRESHGLOBALACTIONSELECTED ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// Subscribed to OnEventSpaceActionChange. It refreshes the selected space's choices and
        /// local-action flags, but not its name data or the per-space enabled flags.
        /// </summary>
        public void HANDLEEVENTSPACEACTIONCHANGE ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 373;
                REFRESHSPACEACTIONDETAILS ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// Subscribed to OnEventSpaceActionAssignmentChange. It runs the same three refreshes as
        /// the EDITSPACEACTIONS button: base data first, then details, then the per-space enabled
        /// flags.
        /// </summary>
        public void HANDLEEVENTSPACEACTIONASSIGNMENTCHANGE ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 377;
                REFRESHSPACEACTIONBASEDATA ( __context__ ) ; 
                __context__.SourceCodeLine = 378;
                REFRESHSPACEACTIONDETAILS ( __context__ ) ; 
                __context__.SourceCodeLine = 379;
                REFRESHSPACEACTIONSSELECTED ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// Subscribed to CentralScheduler.OnConfigLoaded. Only this handler repopulates the global
        /// action names and the space list, both of which come from the central scheduler rather
        /// than the editor.
        /// </summary>
        public void HANDLECONFIGLOADEDEVENT ( object __sender__ , EventArgs ARGS )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 383;
                REFRESHGLOBALACTIONS ( __context__ ) ; 
                __context__.SourceCodeLine = 384;
                REFRESHSPACELIST ( __context__ ) ; 
                }
                
                finally { ObjectFinallyHandler( ); }
            
            }
            
        /// <summary>
        /// The push handlers below share one pattern: cast the event info, open a context, call
        /// into the editor, pass any exception to ObjectCatchHandler, and always run
        /// ObjectFinallyHandler. Creating an event writes no outputs here; they change only when
        /// the editor raises one of the events subscribed in FunctionMain.
        /// </summary>
        object NEWEVENT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 392;
                EDITOR . CreateEvent ( ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Deletes whatever event the editor holds as current. The list and details update only
        /// through the editor's events.
        /// </summary>
        object DELETESELECTEDEVENT_OnPush_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 393;
                EDITOR . DeleteCurrentEvent ( ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Refreshes the space panel from the editor's current state without changing that state,
        /// in the same order as HANDLEEVENTSPACEACTIONASSIGNMENTCHANGE.
        /// </summary>
        object EDITSPACEACTIONS_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 395;
                REFRESHSPACEACTIONBASEDATA ( __context__ ) ; 
                __context__.SourceCodeLine = 396;
                REFRESHSPACEACTIONDETAILS ( __context__ ) ; 
                __context__.SourceCodeLine = 397;
                REFRESHSPACEACTIONSSELECTED ( __context__ ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Acts on CurrentEvent without a null test. With no event selected, the resulting
        /// exception goes to ObjectCatchHandler.
        /// </summary>
        object TESTEVENT_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 399;
                EDITOR . CurrentEvent . ExecuteEvent ( ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Toggles the edit-active state that REFRESHEVENTDETAILS shows, inverted, on SUSPENDED_F.
        /// </summary>
        object SUSPENDRESUME_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 400;
                EDITOR . CurrentEvent . ToggleEditActiveState ( ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Commits the current event through its Save method. No outputs are written here.
        /// </summary>
        object SAVE_OnPush_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 401;
                EDITOR . CurrentEvent . Save ( ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Calls Cancel on the current event. Detail outputs refresh only if the editor then raises
        /// a property or select event.
        /// </summary>
        object REVERT_OnPush_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 402;
                EDITOR . CurrentEvent . Cancel ( ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// The four reference handlers each pass one enum value to SetTimeReference. These are the
        /// same four values REFRESHEVENTDETAILS compares against.
        /// </summary>
        object REFERENCE_AM_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 403;
                EDITOR . CurrentEvent . SetTimeReference( ClcScheduler.eEventTimeReference.eAM ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object REFERENCE_PM_OnPush_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 404;
                EDITOR . CurrentEvent . SetTimeReference( ClcScheduler.eEventTimeReference.ePM ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object REFERENCE_SUNRISE_OnPush_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 405;
                EDITOR . CurrentEvent . SetTimeReference( ClcScheduler.eEventTimeReference.eSunrise ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object REFERENCE_SUNSET_OnPush_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 406;
                EDITOR . CurrentEvent . SetTimeReference( ClcScheduler.eEventTimeReference.eSunset ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Hold-to-repeat. The do-while always applies one step, then keeps stepping while HOURUP
        /// stays high, checking the input after each pause.
        /// </summary>
        object HOURUP_OnPush_11 ( Object __EventInfo__ )
        
             
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 408;
                do 
                    { 
                    __context__.SourceCodeLine = 409;
                    // The hour buttons step by 60 and the minute buttons by 1, so EditTime's
                    // argument counts minutes.
                    EDITOR . CurrentEvent . EditTime( (int)( 60 ) ) ; 
                    __context__.SourceCodeLine = 410;
                    // Delay counts hundredths of a second, so steps repeat about every 0.2 s.
                    // Holding the button for one second gives roughly five steps, or +300 minutes.
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    } 
                while ( !Functions.TestForTrue ( ( Functions.Not( HOURUP  .Value ))) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Same repeat loop as HOURUP, with -60 per step, ending once HOURDOWN goes low.
        /// </summary>
        object HOURDOWN_OnPush_12 ( Object __EventInfo__ )
        
             
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 414;
                do 
                    { 
                    __context__.SourceCodeLine = 415;
                    EDITOR . CurrentEvent . EditTime( (int) -( 60 ) ) ; 
                    __context__.SourceCodeLine = 416;
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    } 
                while ( !Functions.TestForTrue ( ( Functions.Not( HOURDOWN  .Value ))) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Same repeat loop with +1 per step. Holding the button for two seconds adds about ten
        /// minutes.
        /// </summary>
        object MINUTEUP_OnPush_13 ( Object __EventInfo__ )
        
             
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 420;
                do 
                    { 
                    __context__.SourceCodeLine = 421;
                    EDITOR . CurrentEvent . EditTime( (int)( 1 ) ) ; 
                    __context__.SourceCodeLine = 422;
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    } 
                while ( !Functions.TestForTrue ( ( Functions.Not( MINUTEUP  .Value ))) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Mirror of MINUTEUP, with -1 per step, ending once MINUTEDOWN goes low.
        /// </summary>
        object MINUTEDOWN_OnPush_14 ( Object __EventInfo__ )
        
             
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 426;
                do 
                    { 
                    __context__.SourceCodeLine = 427;
                    EDITOR . CurrentEvent . EditTime( (int) -( 1 ) ) ; 
                    __context__.SourceCodeLine = 428;
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    } 
                while ( !Functions.TestForTrue ( ( Functions.Not( MINUTEDOWN  .Value ))) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Each weekday handler toggles one recurrence bit using the value REFRESHEVENTDETAILS
        /// tests: Sunday 1, Monday 2, and so on doubling up to Saturday 64.
        /// </summary>
        object DAYS_SUNDAY_OnPush_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 431;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 1 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object DAYS_MONDAY_OnPush_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 432;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 2 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object DAYS_TUESDAY_OnPush_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 433;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 4 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object DAYS_WEDNESDAY_OnPush_18 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 434;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 8 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object DAYS_THURSDAY_OnPush_19 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 435;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 16 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object DAYS_FRIDAY_OnPush_20 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 436;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 32 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object DAYS_SATURDAY_OnPush_21 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 437;
                EDITOR . CurrentEvent . ToggleRecurrence( (ushort)( 64 ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Removes the selected space from the current event's actions, keyed by
        /// CurrentSpaceActions.SpaceId converted to a string, then refreshes the space panel in the
        /// usual three steps.
        /// </summary>
        object SELECTEDSPACE_EXCLUDE_OnPush_22 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 439;
                EDITOR . CurrentEvent . RemoveSpaceAction( EDITOR . CurrentSpaceActions.SpaceId .ToString() ) ; 
                __context__.SourceCodeLine = 440;
                REFRESHSPACEACTIONBASEDATA ( __context__ ) ; 
                __context__.SourceCodeLine = 441;
                REFRESHSPACEACTIONDETAILS ( __context__ ) ; 
                __context__.SourceCodeLine = 442;
                REFRESHSPACEACTIONSSELECTED ( __context__ ) ; 
                __context__.SourceCodeLine = 443;
                // Zeroed after the refreshes, since REFRESHSPACEACTIONBASEDATA may have written
                // the space index again. Reversing the order would let that value stand.
                SELECTEDSPACE_F  .Value = (ushort) ( 0 ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// The keypad, occupancy and photocell handlers each set one choice on CurrentSpaceActions.
        /// Their feedback depends on the editor's space-action event reaching
        /// REFRESHSPACEACTIONDETAILS.
        /// </summary>
        object SELECTEDSPACE_KEYPAD_ENABLE_OnPush_23 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 445;
                EDITOR . CurrentSpaceActions.SetKeypadAction( ClcScheduler.eSpaceKeypadAction.Enable ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_KEYPAD_DISABLE_OnPush_24 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 446;
                EDITOR . CurrentSpaceActions.SetKeypadAction( ClcScheduler.eSpaceKeypadAction.Disable ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_KEYPAD_NOCHANGE_OnPush_25 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 447;
                EDITOR . CurrentSpaceActions.SetKeypadAction( ClcScheduler.eSpaceKeypadAction.NoChange ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_OnPush_26 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 448;
                EDITOR . CurrentSpaceActions.SetOccupancyAction( ClcScheduler.eSpaceOccupancyAction.eOccupancy ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_OCCUPANCYMODE_VACANCY_OnPush_27 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 449;
                EDITOR . CurrentSpaceActions.SetOccupancyAction( ClcScheduler.eSpaceOccupancyAction.eVacancy ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_OCCUPANCYMODE_DISABLE_OnPush_28 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 450;
                EDITOR . CurrentSpaceActions.SetOccupancyAction( ClcScheduler.eSpaceOccupancyAction.eDisable ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_OnPush_29 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 451;
                EDITOR . CurrentSpaceActions.SetOccupancyAction( ClcScheduler.eSpaceOccupancyAction.eNoChange ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_PHOTOCELL_ENABLE_OnPush_30 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 452;
                EDITOR . CurrentSpaceActions.SetPhotocellAction( ClcScheduler.eSpacePhotocellAction.ePCON ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_PHOTOCELL_DISABLE_OnPush_31 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 453;
                EDITOR . CurrentSpaceActions.SetPhotocellAction( ClcScheduler.eSpacePhotocellAction.ePCOFF ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        object SELECTEDSPACE_PHOTOCELL_NOCHANGE_OnPush_32 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 454;
                EDITOR . CurrentSpaceActions.SetPhotocellAction( ClcScheduler.eSpacePhotocellAction.eDefault ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// One handler method serves all 50 elements. GetLastModifiedArrayIndex returns the 1-based
        /// element that was pushed, so element 7 toggles local action 7, whose state
        /// REFRESHSPACEACTIONDETAILS shows on SELECTEDSPACE_LOCALACTION_F[7].
        /// </summary>
        object SELECTEDSPACE_LOCALACTION_TOGGLE_OnPush_33 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 455;
                EDITOR . CurrentSpaceActions.ToggleLocalAction( (ushort) ( Functions.GetLastModifiedArrayIndex( __Args__ ) ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Same indexing for global actions. Element n toggles global action n on the current
        /// event, matching GLOBALACTION_F[n] and GLOBALACTIONNAME[n].
        /// </summary>
        object GLOBALACTION_TOGGLE_OnPush_34 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 456;
                EDITOR . CurrentEvent . ToggleGlobalAction( (ushort) ( Functions.GetLastModifiedArrayIndex( __Args__ ) ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Selects an event by the input's unsigned value and clears the selected-space output, so
        /// a space highlighted for the previous event does not carry over.
        /// </summary>
        object SELECTEVENT_OnChange_35 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 459;
                EDITOR . SelectEvent( (ushort) ( SELECTEVENT  .UshortValue ) ) ; 
                __context__.SourceCodeLine = 460;
                SELECTEDSPACE_F  .Value = (ushort) ( 0 ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Hands the index to SelectSpace. The space panel is refreshed only through the editor's
        /// events or the EDITSPACEACTIONS button.
        /// </summary>
        object SELECTSPACE_OnChange_36 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 462;
                EDITOR . SelectSpace( (ushort) ( SELECTSPACE  .UshortValue ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// ShortValue keeps the sign, so -1, the value the feedback shows when no space actions are
        /// current, can be sent back unchanged.
        /// </summary>
        object SELECTEDSPACE_RECALLSCENE_OnChange_37 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 463;
                EDITOR . CurrentSpaceActions.SetSceneToRecall( (short) ( SELECTEDSPACE_RECALLSCENE  .ShortValue ) ) ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Each change of the string input replaces EditName as a whole. Nothing in this module
        /// trims the text or limits it beyond the input's own length argument.
        /// </summary>
        object EVENTLABEL_OnChange_38 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__;
            try
            { 
                __context__ = SplusThreadStartCode( __Args__ ); 
                __context__.SourceCodeLine = 464;
                EDITOR . CurrentEvent.EditName = ( EVENTLABEL ) . ToString() ; 
                
                }
            
            
            catch (Exception __splusExceptionVariable__) { ObjectCatchHandler( __splusExceptionVariable__ ); }
            finally { ObjectFinallyHandler( __Args__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Attaches the six editor events to their HANDLE methods, waits for initialization, then
        /// attaches the central scheduler's config-loaded event. Each attachment runs inside the
        /// static lock. The attachments are sequential, so an exception partway leaves only the
        /// earlier ones in place and goes to ObjectCatchHandler.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 473;
                // Subscribing with += means a second run of this code would attach a second copy
                // of each handler.
                try { g_criticalSection.Enter(); EDITOR . OnEventsListChange += new EventHandler( HANDLEEVENTSLISTCHANGE ) ; }
                finally { g_criticalSection.Leave(); }
                
                __context__.SourceCodeLine = 474;
                try { g_criticalSection.Enter(); EDITOR . OnEventSelect += new EventHandler( HANDLEEVENTSELECT ) ; }
                finally { g_criticalSection.Leave(); }
                
                __context__.SourceCodeLine = 475;
                try { g_criticalSection.Enter(); EDITOR . OnEventPropertyChange += new EventHandler( HANDLEEVENTPROPERTYCHANGE ) ; }
                finally { g_criticalSection.Leave(); }
                
                __context__.SourceCodeLine = 476;
                try { g_criticalSection.Enter(); EDITOR . OnEventGlobalActionChange += new EventHandler( HANDLEEVENTGLOBALACTIONCHANGE ) ; }
                finally { g_criticalSection.Leave(); }
                
                __context__.SourceCodeLine = 477;
                try { g_criticalSection.Enter(); EDITOR . OnEventSpaceActionChange += new EventHandler( HANDLEEVENTSPACEACTIONCHANGE ) ; }
                finally { g_criticalSection.Leave(); }
                
                __context__.SourceCodeLine = 478;
                try { g_criticalSection.Enter(); EDITOR . OnEventSpaceActionAssignmentChange += new EventHandler( HANDLEEVENTSPACEACTIONASSIGNMENTCHANGE ) ; }
                finally { g_criticalSection.Leave(); }
                
                __context__.SourceCodeLine = 479;
                // Blocks until initialization completes. The config-loaded handler is attached
                // only after this point, so a load signalled before it is not delivered to this
                // instance.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 480;
                // CentralScheduler is reached through its type, so every instance of this module
                // subscribes to the same event and each one refreshes its own outputs on load.
                try { g_criticalSection.Enter(); ClcScheduler.CentralScheduler . OnConfigLoaded += new EventHandler( HANDLECONFIGLOADEDEVENT ) ; }
                finally { g_criticalSection.Leave(); }
                
                
                }
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
            
        /// <summary>
        /// Builds every signal object, registers it in the base class lists under its constant
        /// number, and attaches the input handlers. Arrays are 1-based: element i+1 takes number
        /// base+i, so the constants above must leave room for each block.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // Created before any signals and assigned to NVRAM at the end, after its attribute
            // list is populated.
            _SplusNVRAM = new SplusNVRAM( this );
            
            NEWEVENT = new Crestron.Logos.SplusObjects.DigitalInput( NEWEVENT__DigitalInput__, this );
            m_DigitalInputList.Add( NEWEVENT__DigitalInput__, NEWEVENT );
            
            DELETESELECTEDEVENT = new Crestron.Logos.SplusObjects.DigitalInput( DELETESELECTEDEVENT__DigitalInput__, this );
            m_DigitalInputList.Add( DELETESELECTEDEVENT__DigitalInput__, DELETESELECTEDEVENT );
            
            EDITSPACEACTIONS = new Crestron.Logos.SplusObjects.DigitalInput( EDITSPACEACTIONS__DigitalInput__, this );
            m_DigitalInputList.Add( EDITSPACEACTIONS__DigitalInput__, EDITSPACEACTIONS );
            
            TESTEVENT = new Crestron.Logos.SplusObjects.DigitalInput( TESTEVENT__DigitalInput__, this );
            m_DigitalInputList.Add( TESTEVENT__DigitalInput__, TESTEVENT );
            
            SUSPENDRESUME = new Crestron.Logos.SplusObjects.DigitalInput( SUSPENDRESUME__DigitalInput__, this );
            m_DigitalInputList.Add( SUSPENDRESUME__DigitalInput__, SUSPENDRESUME );
            
            SAVE = new Crestron.Logos.SplusObjects.DigitalInput( SAVE__DigitalInput__, this );
            m_DigitalInputList.Add( SAVE__DigitalInput__, SAVE );
            
            REVERT = new Crestron.Logos.SplusObjects.DigitalInput( REVERT__DigitalInput__, this );
            m_DigitalInputList.Add( REVERT__DigitalInput__, REVERT );
            
            REFERENCE_AM = new Crestron.Logos.SplusObjects.DigitalInput( REFERENCE_AM__DigitalInput__, this );
            m_DigitalInputList.Add( REFERENCE_AM__DigitalInput__, REFERENCE_AM );
            
            REFERENCE_PM = new Crestron.Logos.SplusObjects.DigitalInput( REFERENCE_PM__DigitalInput__, this );
            m_DigitalInputList.Add( REFERENCE_PM__DigitalInput__, REFERENCE_PM );
            
            REFERENCE_SUNRISE = new Crestron.Logos.SplusObjects.DigitalInput( REFERENCE_SUNRISE__DigitalInput__, this );
            m_DigitalInputList.Add( REFERENCE_SUNRISE__DigitalInput__, REFERENCE_SUNRISE );
            
            REFERENCE_SUNSET = new Crestron.Logos.SplusObjects.DigitalInput( REFERENCE_SUNSET__DigitalInput__, this );
            m_DigitalInputList.Add( REFERENCE_SUNSET__DigitalInput__, REFERENCE_SUNSET );
            
            HOURUP = new Crestron.Logos.SplusObjects.DigitalInput( HOURUP__DigitalInput__, this );
            m_DigitalInputList.Add( HOURUP__DigitalInput__, HOURUP );
            
            HOURDOWN = new Crestron.Logos.SplusObjects.DigitalInput( HOURDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( HOURDOWN__DigitalInput__, HOURDOWN );
            
            MINUTEUP = new Crestron.Logos.SplusObjects.DigitalInput( MINUTEUP__DigitalInput__, this );
            m_DigitalInputList.Add( MINUTEUP__DigitalInput__, MINUTEUP );
            
            MINUTEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( MINUTEDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( MINUTEDOWN__DigitalInput__, MINUTEDOWN );
            
            DAYS_SUNDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_SUNDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_SUNDAY__DigitalInput__, DAYS_SUNDAY );
            
            DAYS_MONDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_MONDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_MONDAY__DigitalInput__, DAYS_MONDAY );
            
            DAYS_TUESDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_TUESDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_TUESDAY__DigitalInput__, DAYS_TUESDAY );
            
            DAYS_WEDNESDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_WEDNESDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_WEDNESDAY__DigitalInput__, DAYS_WEDNESDAY );
            
            DAYS_THURSDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_THURSDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_THURSDAY__DigitalInput__, DAYS_THURSDAY );
            
            DAYS_FRIDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_FRIDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_FRIDAY__DigitalInput__, DAYS_FRIDAY );
            
            DAYS_SATURDAY = new Crestron.Logos.SplusObjects.DigitalInput( DAYS_SATURDAY__DigitalInput__, this );
            m_DigitalInputList.Add( DAYS_SATURDAY__DigitalInput__, DAYS_SATURDAY );
            
            SELECTEDSPACE_EXCLUDE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_EXCLUDE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_EXCLUDE__DigitalInput__, SELECTEDSPACE_EXCLUDE );
            
            SELECTEDSPACE_KEYPAD_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_KEYPAD_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_KEYPAD_ENABLE__DigitalInput__, SELECTEDSPACE_KEYPAD_ENABLE );
            
            SELECTEDSPACE_KEYPAD_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_KEYPAD_DISABLE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_KEYPAD_DISABLE__DigitalInput__, SELECTEDSPACE_KEYPAD_DISABLE );
            
            SELECTEDSPACE_KEYPAD_NOCHANGE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_KEYPAD_NOCHANGE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_KEYPAD_NOCHANGE__DigitalInput__, SELECTEDSPACE_KEYPAD_NOCHANGE );
            
            SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY__DigitalInput__, SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY );
            
            SELECTEDSPACE_OCCUPANCYMODE_VACANCY = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_OCCUPANCYMODE_VACANCY__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_OCCUPANCYMODE_VACANCY__DigitalInput__, SELECTEDSPACE_OCCUPANCYMODE_VACANCY );
            
            SELECTEDSPACE_OCCUPANCYMODE_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_OCCUPANCYMODE_DISABLE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_OCCUPANCYMODE_DISABLE__DigitalInput__, SELECTEDSPACE_OCCUPANCYMODE_DISABLE );
            
            SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE__DigitalInput__, SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE );
            
            SELECTEDSPACE_PHOTOCELL_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_PHOTOCELL_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_PHOTOCELL_ENABLE__DigitalInput__, SELECTEDSPACE_PHOTOCELL_ENABLE );
            
            SELECTEDSPACE_PHOTOCELL_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_PHOTOCELL_DISABLE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_PHOTOCELL_DISABLE__DigitalInput__, SELECTEDSPACE_PHOTOCELL_DISABLE );
            
            SELECTEDSPACE_PHOTOCELL_NOCHANGE = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_PHOTOCELL_NOCHANGE__DigitalInput__, this );
            m_DigitalInputList.Add( SELECTEDSPACE_PHOTOCELL_NOCHANGE__DigitalInput__, SELECTEDSPACE_PHOTOCELL_NOCHANGE );
            
            SELECTEDSPACE_LOCALACTION_TOGGLE = new InOutArray<DigitalInput>( 50, this );
            // Input array elements receive both their own number and the block's base number.
            // Element 1 of SELECTEDSPACE_LOCALACTION_TOGGLE is 33, and element 50 is 82.
            for( uint i = 0; i < 50; i++ )
            {
                SELECTEDSPACE_LOCALACTION_TOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELECTEDSPACE_LOCALACTION_TOGGLE__DigitalInput__ + i, SELECTEDSPACE_LOCALACTION_TOGGLE__DigitalInput__, this );
                m_DigitalInputList.Add( SELECTEDSPACE_LOCALACTION_TOGGLE__DigitalInput__ + i, SELECTEDSPACE_LOCALACTION_TOGGLE[i+1] );
            }
            
            GLOBALACTION_TOGGLE = new InOutArray<DigitalInput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                // Element 1 of GLOBALACTION_TOGGLE is 83 and element 50 is 132, which directly
                // follows the local-action toggles.
                GLOBALACTION_TOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( GLOBALACTION_TOGGLE__DigitalInput__ + i, GLOBALACTION_TOGGLE__DigitalInput__, this );
                m_DigitalInputList.Add( GLOBALACTION_TOGGLE__DigitalInput__ + i, GLOBALACTION_TOGGLE[i+1] );
            }
            
            SELECTEVENT = new Crestron.Logos.SplusObjects.AnalogInput( SELECTEVENT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SELECTEVENT__AnalogSerialInput__, SELECTEVENT );
            
            SELECTSPACE = new Crestron.Logos.SplusObjects.AnalogInput( SELECTSPACE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SELECTSPACE__AnalogSerialInput__, SELECTSPACE );
            
            SELECTEDSPACE_RECALLSCENE = new Crestron.Logos.SplusObjects.AnalogInput( SELECTEDSPACE_RECALLSCENE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SELECTEDSPACE_RECALLSCENE__AnalogSerialInput__, SELECTEDSPACE_RECALLSCENE );
            
            SUSPENDED_F = new Crestron.Logos.SplusObjects.DigitalOutput( SUSPENDED_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SUSPENDED_F__DigitalOutput__, SUSPENDED_F );
            
            REFERENCE_AM_F = new Crestron.Logos.SplusObjects.DigitalOutput( REFERENCE_AM_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFERENCE_AM_F__DigitalOutput__, REFERENCE_AM_F );
            
            REFERENCE_PM_F = new Crestron.Logos.SplusObjects.DigitalOutput( REFERENCE_PM_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFERENCE_PM_F__DigitalOutput__, REFERENCE_PM_F );
            
            REFERENCE_SUNRISE_F = new Crestron.Logos.SplusObjects.DigitalOutput( REFERENCE_SUNRISE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFERENCE_SUNRISE_F__DigitalOutput__, REFERENCE_SUNRISE_F );
            
            REFERENCE_SUNSET_F = new Crestron.Logos.SplusObjects.DigitalOutput( REFERENCE_SUNSET_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFERENCE_SUNSET_F__DigitalOutput__, REFERENCE_SUNSET_F );
            
            DAYS_SUNDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_SUNDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_SUNDAY_F__DigitalOutput__, DAYS_SUNDAY_F );
            
            DAYS_MONDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_MONDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_MONDAY_F__DigitalOutput__, DAYS_MONDAY_F );
            
            DAYS_TUESDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_TUESDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_TUESDAY_F__DigitalOutput__, DAYS_TUESDAY_F );
            
            DAYS_WEDNESDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_WEDNESDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_WEDNESDAY_F__DigitalOutput__, DAYS_WEDNESDAY_F );
            
            DAYS_THURSDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_THURSDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_THURSDAY_F__DigitalOutput__, DAYS_THURSDAY_F );
            
            DAYS_FRIDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_FRIDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_FRIDAY_F__DigitalOutput__, DAYS_FRIDAY_F );
            
            DAYS_SATURDAY_F = new Crestron.Logos.SplusObjects.DigitalOutput( DAYS_SATURDAY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( DAYS_SATURDAY_F__DigitalOutput__, DAYS_SATURDAY_F );
            
            SELECTEDSPACE_KEYPAD_ENABLE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_KEYPAD_ENABLE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_KEYPAD_ENABLE_F__DigitalOutput__, SELECTEDSPACE_KEYPAD_ENABLE_F );
            
            SELECTEDSPACE_KEYPAD_DISABLE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_KEYPAD_DISABLE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_KEYPAD_DISABLE_F__DigitalOutput__, SELECTEDSPACE_KEYPAD_DISABLE_F );
            
            SELECTEDSPACE_KEYPAD_NOCHANGE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_KEYPAD_NOCHANGE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_KEYPAD_NOCHANGE_F__DigitalOutput__, SELECTEDSPACE_KEYPAD_NOCHANGE_F );
            
            SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F__DigitalOutput__, SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_F );
            
            SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F__DigitalOutput__, SELECTEDSPACE_OCCUPANCYMODE_VACANCY_F );
            
            SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F__DigitalOutput__, SELECTEDSPACE_OCCUPANCYMODE_DISABLE_F );
            
            SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F__DigitalOutput__, SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_F );
            
            SELECTEDSPACE_PHOTOCELL_ENABLE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_PHOTOCELL_ENABLE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_PHOTOCELL_ENABLE_F__DigitalOutput__, SELECTEDSPACE_PHOTOCELL_ENABLE_F );
            
            SELECTEDSPACE_PHOTOCELL_DISABLE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_PHOTOCELL_DISABLE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_PHOTOCELL_DISABLE_F__DigitalOutput__, SELECTEDSPACE_PHOTOCELL_DISABLE_F );
            
            SELECTEDSPACE_PHOTOCELL_NOCHANGE_F = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_PHOTOCELL_NOCHANGE_F__DigitalOutput__, this );
            m_DigitalOutputList.Add( SELECTEDSPACE_PHOTOCELL_NOCHANGE_F__DigitalOutput__, SELECTEDSPACE_PHOTOCELL_NOCHANGE_F );
            
            SELECTEDSPACE_LOCALACTION_F = new InOutArray<DigitalOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                // Output array elements take only their own number. Element 1 is 22 and element 50
                // is 71.
                SELECTEDSPACE_LOCALACTION_F[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELECTEDSPACE_LOCALACTION_F__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELECTEDSPACE_LOCALACTION_F__DigitalOutput__ + i, SELECTEDSPACE_LOCALACTION_F[i+1] );
            }
            
            GLOBALACTION_F = new InOutArray<DigitalOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                // Global-action feedback elements 1 to 50 take numbers 72 to 121.
                GLOBALACTION_F[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GLOBALACTION_F__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( GLOBALACTION_F__DigitalOutput__ + i, GLOBALACTION_F[i+1] );
            }
            
            // 250 outputs, numbered 122 to 371, one for each SPACENAMES slot.
            SPACEACTIONSENABLED_F = new InOutArray<DigitalOutput>( 250, this );
            for( uint i = 0; i < 250; i++ )
            {
                SPACEACTIONSENABLED_F[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SPACEACTIONSENABLED_F__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SPACEACTIONSENABLED_F__DigitalOutput__ + i, SPACEACTIONSENABLED_F[i+1] );
            }
            
            SELECTEDEVENT_F = new Crestron.Logos.SplusObjects.AnalogOutput( SELECTEDEVENT_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SELECTEDEVENT_F__AnalogSerialOutput__, SELECTEDEVENT_F );
            
            TOTALEVENTS_F = new Crestron.Logos.SplusObjects.AnalogOutput( TOTALEVENTS_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TOTALEVENTS_F__AnalogSerialOutput__, TOTALEVENTS_F );
            
            SELECTEDSPACE_F = new Crestron.Logos.SplusObjects.AnalogOutput( SELECTEDSPACE_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SELECTEDSPACE_F__AnalogSerialOutput__, SELECTEDSPACE_F );
            
            TOTALSPACES_F = new Crestron.Logos.SplusObjects.AnalogOutput( TOTALSPACES_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TOTALSPACES_F__AnalogSerialOutput__, TOTALSPACES_F );
            
            SELECTEDSPACE_RECALLSCENE_F = new Crestron.Logos.SplusObjects.AnalogOutput( SELECTEDSPACE_RECALLSCENE_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SELECTEDSPACE_RECALLSCENE_F__AnalogSerialOutput__, SELECTEDSPACE_RECALLSCENE_F );
            
            TOTALGLOBALACTIONS_F = new Crestron.Logos.SplusObjects.AnalogOutput( TOTALGLOBALACTIONS_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TOTALGLOBALACTIONS_F__AnalogSerialOutput__, TOTALGLOBALACTIONS_F );
            
            TOTALSELECTEDSPACEACTIONS_F = new Crestron.Logos.SplusObjects.AnalogOutput( TOTALSELECTEDSPACEACTIONS_F__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TOTALSELECTEDSPACEACTIONS_F__AnalogSerialOutput__, TOTALSELECTEDSPACEACTIONS_F );
            
            // 255 is the string input's length argument.
            EVENTLABEL = new Crestron.Logos.SplusObjects.StringInput( EVENTLABEL__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( EVENTLABEL__AnalogSerialInput__, EVENTLABEL );
            
            EVENTLABEL_F = new Crestron.Logos.SplusObjects.StringOutput( EVENTLABEL_F__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EVENTLABEL_F__AnalogSerialOutput__, EVENTLABEL_F );
            
            EVENTTIME_F = new Crestron.Logos.SplusObjects.StringOutput( EVENTTIME_F__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EVENTTIME_F__AnalogSerialOutput__, EVENTTIME_F );
            
            SELECTEDSPACEID_F = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDSPACEID_F__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SELECTEDSPACEID_F__AnalogSerialOutput__, SELECTEDSPACEID_F );
            
            SELECTEDSPACENAME_F = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDSPACENAME_F__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SELECTEDSPACENAME_F__AnalogSerialOutput__, SELECTEDSPACENAME_F );
            
            SELECTEDSPACESCENENAME0 = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDSPACESCENENAME0__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SELECTEDSPACESCENENAME0__AnalogSerialOutput__, SELECTEDSPACESCENENAME0 );
            
            // Ten scene-name outputs, numbered 12 to 21, for scenes 1 to 10. Scene 0 has the
            // separate output created just above.
            SELECTEDSPACESCENENAME = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                SELECTEDSPACESCENENAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDSPACESCENENAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELECTEDSPACESCENENAME__AnalogSerialOutput__ + i, SELECTEDSPACESCENENAME[i+1] );
            }
            
            // Local-action names 1 to 50 take numbers 22 to 71.
            SELECTEDSPACELOCALACTIONNAME = new InOutArray<StringOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                SELECTEDSPACELOCALACTIONNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELECTEDSPACELOCALACTIONNAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELECTEDSPACELOCALACTIONNAME__AnalogSerialOutput__ + i, SELECTEDSPACELOCALACTIONNAME[i+1] );
            }
            
            GLOBALACTIONNAME = new InOutArray<StringOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                GLOBALACTIONNAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( GLOBALACTIONNAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( GLOBALACTIONNAME__AnalogSerialOutput__ + i, GLOBALACTIONNAME[i+1] );
            }
            
            // Event labels 1 to 50 take numbers 122 to 171, one for each event REFRESHEVENTLIST
            // can list.
            EVENTLABELS_F = new InOutArray<StringOutput>( 50, this );
            for( uint i = 0; i < 50; i++ )
            {
                EVENTLABELS_F[i+1] = new Crestron.Logos.SplusObjects.StringOutput( EVENTLABELS_F__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( EVENTLABELS_F__AnalogSerialOutput__ + i, EVENTLABELS_F[i+1] );
            }
            
            // Space names occupy numbers 172 through 421.
            SPACENAMES = new InOutArray<StringOutput>( 250, this );
            for( uint i = 0; i < 250; i++ )
            {
                SPACENAMES[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SPACENAMES__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SPACENAMES__AnalogSerialOutput__ + i, SPACENAMES[i+1] );
            }
            
            
            // Every single input gets a push handler. Releases and analog changes on these inputs
            // are not handled, apart from the hold checks inside the time-step loops.
            NEWEVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NEWEVENT_OnPush_0, false ) );
            DELETESELECTEDEVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DELETESELECTEDEVENT_OnPush_1, false ) );
            EDITSPACEACTIONS.OnDigitalPush.Add( new InputChangeHandlerWrapper( EDITSPACEACTIONS_OnPush_2, false ) );
            TESTEVENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TESTEVENT_OnPush_3, false ) );
            SUSPENDRESUME.OnDigitalPush.Add( new InputChangeHandlerWrapper( SUSPENDRESUME_OnPush_4, false ) );
            SAVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVE_OnPush_5, false ) );
            REVERT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REVERT_OnPush_6, false ) );
            REFERENCE_AM.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFERENCE_AM_OnPush_7, false ) );
            REFERENCE_PM.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFERENCE_PM_OnPush_8, false ) );
            REFERENCE_SUNRISE.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFERENCE_SUNRISE_OnPush_9, false ) );
            REFERENCE_SUNSET.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFERENCE_SUNSET_OnPush_10, false ) );
            HOURUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( HOURUP_OnPush_11, false ) );
            HOURDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( HOURDOWN_OnPush_12, false ) );
            MINUTEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( MINUTEUP_OnPush_13, false ) );
            MINUTEDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( MINUTEDOWN_OnPush_14, false ) );
            DAYS_SUNDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_SUNDAY_OnPush_15, false ) );
            DAYS_MONDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_MONDAY_OnPush_16, false ) );
            DAYS_TUESDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_TUESDAY_OnPush_17, false ) );
            DAYS_WEDNESDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_WEDNESDAY_OnPush_18, false ) );
            DAYS_THURSDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_THURSDAY_OnPush_19, false ) );
            DAYS_FRIDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_FRIDAY_OnPush_20, false ) );
            DAYS_SATURDAY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DAYS_SATURDAY_OnPush_21, false ) );
            SELECTEDSPACE_EXCLUDE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_EXCLUDE_OnPush_22, false ) );
            SELECTEDSPACE_KEYPAD_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_KEYPAD_ENABLE_OnPush_23, false ) );
            SELECTEDSPACE_KEYPAD_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_KEYPAD_DISABLE_OnPush_24, false ) );
            SELECTEDSPACE_KEYPAD_NOCHANGE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_KEYPAD_NOCHANGE_OnPush_25, false ) );
            SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_OCCUPANCYMODE_OCCUPANCY_OnPush_26, false ) );
            SELECTEDSPACE_OCCUPANCYMODE_VACANCY.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_OCCUPANCYMODE_VACANCY_OnPush_27, false ) );
            SELECTEDSPACE_OCCUPANCYMODE_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_OCCUPANCYMODE_DISABLE_OnPush_28, false ) );
            SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_OCCUPANCYMODE_NOCHANGE_OnPush_29, false ) );
            SELECTEDSPACE_PHOTOCELL_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_PHOTOCELL_ENABLE_OnPush_30, false ) );
            SELECTEDSPACE_PHOTOCELL_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_PHOTOCELL_DISABLE_OnPush_31, false ) );
            SELECTEDSPACE_PHOTOCELL_NOCHANGE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_PHOTOCELL_NOCHANGE_OnPush_32, false ) );
            // Each of the 50 elements gets its own wrapper around the same handler method, which
            // tells the elements apart through GetLastModifiedArrayIndex.
            for( uint i = 0; i < 50; i++ )
                SELECTEDSPACE_LOCALACTION_TOGGLE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_LOCALACTION_TOGGLE_OnPush_33, false ) );
                
            for( uint i = 0; i < 50; i++ )
                GLOBALACTION_TOGGLE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( GLOBALACTION_TOGGLE_OnPush_34, false ) );
                
            // The three analog inputs and the string input react on change rather than on push.
            SELECTEVENT.OnAnalogChange.Add( new InputChangeHandlerWrapper( SELECTEVENT_OnChange_35, false ) );
            SELECTSPACE.OnAnalogChange.Add( new InputChangeHandlerWrapper( SELECTSPACE_OnChange_36, false ) );
            SELECTEDSPACE_RECALLSCENE.OnAnalogChange.Add( new InputChangeHandlerWrapper( SELECTEDSPACE_RECALLSCENE_OnChange_37, false ) );
            EVENTLABEL.OnSerialChange.Add( new InputChangeHandlerWrapper( EVENTLABEL_OnChange_38, false ) );
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Exposes the structure, which has no fields, as the module's NVRAM.
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            // FunctionMain and every refresh dereference EDITOR, so it has to exist before they
            // run.
            EDITOR  = new ClcScheduler.ScheduleEditor();
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference id and encoding straight to SplusObject.
        /// </summary>
        public UserModuleClass_SIMPLSHARP_SCHEDULEREDITOR ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        //*********************************************
        //  Convert object to a numeric value
        //
        //    Simpl+ cannot directly evaluate if an object is NULL or not. It must first be
        //    converted to 0 or 1. Additionally, a module cannot directly declare a function
        //    under root scope that takes an object as either an input or return type, so
        //    an INDIRECT work around is provided for us by Crestron.
        //
        //    Considering many of the functions used are Library functions...
        // 
        //*********************************************
         public int IsNull (  object obj ) 
            { 
            // The refresh methods use it as Not(IsNull(x)), which is 1 only when x is non-null, to
            // choose between live values and the cleared state.
            return (obj == null) ? 1 : 0; 
            }
            
        /// <summary>
        /// Declares no fields, so the NVRAM set up in LogosSplusInitialize holds no values for this
        /// module.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so that each boolean result comes back as 1 or 0. Reset, Set and Wait all
        /// use the same conversion.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        /// <summary>
        /// Wraps CMutex in the same way. WaitForMutex returns 1 or 0, while Close and ReleaseMutex
        /// pass straight through.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
    }
    
    
    #pragma warning restore 162, 168, 219
}
