// Stand-in for the classic web schedule's activity and resource types (not served here): the
// appointments and resources a schedule holds, and the event arguments its server events carry.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.WebUI.WebSchedule
{
    public class Activity
    {
        public object DataKey { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public DateTime StartDateTime { get; set; }
        public TimeSpan Duration { get; set; }
        public bool AllDayEvent { get; set; }
        public string ResourceKey { get; set; }
        public DateTime EndDateTime { get { return StartDateTime + Duration; } }
    }

    public class Appointment : Activity { }

    public class Resource
    {
        public object DataKey { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class ResourcesCollection : List<Resource>
    {
        public Resource GetResourceFromName(string name)
        {
            return Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class ActivityEventArgs : EventArgs
    {
        public ActivityEventArgs(Activity activity) { Activity = activity; }
        public Activity Activity { get; private set; }
    }

    public class CancelableActivityEventArgs : CancelEventArgs
    {
        public CancelableActivityEventArgs(Activity activity) { Activity = activity; }
        public Activity Activity { get; private set; }
    }

    public class ReminderEventArgs : EventArgs
    {
        public ReminderEventArgs(object dataKey) { DataKey = dataKey; }
        public object DataKey { get; private set; }
    }

    public delegate void ActivityEventHandler(object sender, ActivityEventArgs e);
    public delegate void CancelableActivityEventHandler(object sender, CancelableActivityEventArgs e);
    public delegate void ReminderEventHandler(object sender, ReminderEventArgs e);
}
