using System;

class Program
{
    static void Main(string[] args)
    {
        // duration - how many seconds past 0y 0mon 0d = 0sec
        // 1 tick = 100 nanoseconds
        TimeSpan duration = TimeSpan.FromTicks(7747026000000000);

        // Print the duration
        Console.WriteLine($"Duration {duration} {duration.Days}");
        // Basically it is days after 01 jan 2000 split into days, hours, minutes, second, etc

        // utc (timeUTC)
        DateTime dtUtc = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // Adding a TimeSpan keeps the Utc kind, so this is the offset read as UTC;
        // 7747026000000000 ticks is 774702600 seconds, about 8966 days.
        dtUtc = dtUtc.Add(duration);
        DateTime dtLocal = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Local);
        // The same offset on a Local start gives a different instant wherever the local zone is
        // not UTC.
        dtLocal = dtLocal.Add(duration);

        // c#
        DateTime dcSharpUtc = dtUtc.ToLocalTime();
        // 01 jan 2000 in local time
        DateTime dartUtcEpoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Local);
        // Printed for comparison against the decoded dates.
        DateTime dartNow = DateTime.Now;
        Console.WriteLine($"dtUtc {dtUtc}  {dtUtc.Kind}");
        Console.WriteLine($"dtLocal utcToLocal {dcSharpUtc}   {dcSharpUtc.Kind}");
        Console.WriteLine($"dtLocal decode {dtLocal}  {dtLocal.Kind}");
        Console.WriteLine($"dartDt  {dartUtcEpoch}   {dartUtcEpoch.Kind}");
        Console.WriteLine($"dartNow  {dartNow}   {dartNow.Kind}");
    }
}
