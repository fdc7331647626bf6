using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Routing
{
    /// <summary>
    /// Route schedules: each schedule is kept as "days|start|end", where days is the ScheduleDays
    /// flags as a number and start and end are times of day as HH:mm, e.g. "31|08:00|17:30" for
    /// Monday to Friday from 8am to 5:30pm. An end before the start runs past midnight.
    /// </summary>
    internal static class RouteSchedules
    {
        /// <summary>
        /// Anytime routes always run; WithinTime routes run only inside one of their schedules and
        /// OutsideTime routes only outside all of them. A schedule that can't be read is skipped.
        /// </summary>
        internal static bool IsRouteScheduled(RouteScheduleTimeModes schedule_mode, IEnumerable<string> schedules)
        {
            return IsRouteScheduled(schedule_mode, schedules, DateTime.Now);
        }

        internal static bool IsRouteScheduled(RouteScheduleTimeModes schedule_mode, IEnumerable<string> schedules, DateTime now)
        {
            if (schedule_mode == RouteScheduleTimeModes.Anytime)
            {
                return true;
            }
            var within = (schedules ?? Enumerable.Empty<string>()).Any((schedule) => IsWithinSchedule(schedule, now));
            return schedule_mode == RouteScheduleTimeModes.WithinTime ? within : !within;
        }

        private static bool IsWithinSchedule(string schedule, DateTime now)
        {
            var parts = (schedule ?? "").Split('|');
            if (parts.Length != 3
                || !int.TryParse(parts[0], out var days)
                || !TimeSpan.TryParseExact(parts[1].Trim(), @"hh\:mm", CultureInfo.InvariantCulture, out var start)
                || !TimeSpan.TryParseExact(parts[2].Trim(), @"hh\:mm", CultureInfo.InvariantCulture, out var end))
            {
                MireTo.DebugMessage($"Ignoring unreadable route schedule '{schedule}'", MessageSeverity.WarnNormal);
                return false;
            }
            var time = now.TimeOfDay;
            if (start <= end)
            {
                return DayIsSet(days, now.DayOfWeek) && time >= start && time < end;
            }
            // Past midnight: the evening part belongs to today, the morning part to the day before.
            return (DayIsSet(days, now.DayOfWeek) && time >= start) || (DayIsSet(days, now.AddDays(-1).DayOfWeek) && time < end);
        }

        private static bool DayIsSet(int days, DayOfWeek day)
        {
            // ScheduleDays runs Monday = 1 to Sunday = 64.
            var flag = day == DayOfWeek.Sunday ? ScheduleDays.Sunday : (ScheduleDays)(1 << ((int)day - 1));
            return (((ScheduleDays)days) & flag) != 0;
        }
    }
}
