using Xunit;

public unsafe class TimeTests
{
	[Fact]
	public void SecondsAndMillisecondsGiveTheValueAndItsCalendarFields()
	{
		MDDateTime* time = (MDDateTime*)TestHeap.Zeroed(8);
		Module1.ConstructDateTime(time, 1700000000L, 250);
		Assert.Equal(1700000000250UL, Module1.DateTimeValue(time));
		Assert.Equal(1700000000L, Module1.DateTimeSeconds(time));
		Assert.Equal(250, Module1.DateTimeMilliseconds(time));

		int* tm = (int*)TestHeap.Zeroed(36);
		Module1.DateTimeToTm(time, (tm*)tm, Module1.DateTimeSeconds(time));
		// sec, min, hour, mday, mon, year, wday, yday, isdst
		Assert.Equal(new[] { 20, 13, 22, 14, 10, 123, 2, 317, 0 }, new[] { tm[0], tm[1], tm[2], tm[3], tm[4], tm[5], tm[6], tm[7], tm[8] });
		Assert.Equal(1700000000L, Module1.MakeGmTime((tm*)tm));

		long* seconds = (long*)TestHeap.Zeroed(8);
		*seconds = 1700000000L;
		int* gm = (int*)Module1.GmTime(seconds);
		Assert.Equal(new[] { tm[0], tm[1], tm[2], tm[3], tm[4], tm[5], tm[6], tm[7] }, new[] { gm[0], gm[1], gm[2], gm[3], gm[4], gm[5], gm[6], gm[7] });

		// 2000-12-31 12:00:00, the last day of a 400-year cycle
		Module1.DateTimeToTm(time, (tm*)tm, 978264000L);
		Assert.Equal(new[] { 0, 0, 12, 31, 11, 100, 0, 365 }, new[] { tm[0], tm[1], tm[2], tm[3], tm[4], tm[5], tm[6], tm[7] });
	}

	// UTC+1; daylight (one more hour) from the last Sunday of March 02:00 to the last Sunday of October 03:00.
	static _TIME_ZONE_INFORMATION* CentralEurope(ushort daylightMonth, ushort daylightHour)
	{
		byte* tz = TestHeap.Zeroed(172);
		*(int*)tz = -60;
		*(ushort*)(tz + 70) = 10; *(ushort*)(tz + 72) = 0; *(ushort*)(tz + 74) = 5; *(ushort*)(tz + 76) = 3;
		*(ushort*)(tz + 154) = daylightMonth; *(ushort*)(tz + 156) = 0; *(ushort*)(tz + 158) = 5; *(ushort*)(tz + 160) = daylightHour;
		*(int*)(tz + 168) = -60;
		return (_TIME_ZONE_INFORMATION*)tz;
	}

	static long Local(long utc, _TIME_ZONE_INFORMATION* tz)
	{
		MDDateTime* time = (MDDateTime*)TestHeap.Zeroed(8);
		Module1.ConstructDateTime(time, utc, 0);
		return Module1.DateTimeLocalSeconds(time, tz) - utc;
	}

	[Fact]
	public void DaylightSavingAddsItsBiasOnlyInsideTheYearlyPeriod()
	{
		_TIME_ZONE_INFORMATION* tz = CentralEurope(3, 2);
		Assert.Equal(7200L, Local(1688212800L, tz));   // 2023-07-01 12:00 UTC
		Assert.Equal(3600L, Local(1673784000L, tz));   // 2023-01-15 12:00 UTC
		// 2023: daylight from 26 March 01:00 UTC to 29 October 01:00 UTC
		Assert.Equal(3600L, Local(1679792399L, tz));
		Assert.Equal(7200L, Local(1679792400L, tz));
		Assert.Equal(7200L, Local(1698541199L, tz));
		Assert.Equal(3600L, Local(1698541200L, tz));
	}

	[Fact]
	public void ZoneWithEqualDatesHasNoDaylightSaving()
	{
		_TIME_ZONE_INFORMATION* tz = CentralEurope(10, 3);
		MDDateTime* time = (MDDateTime*)TestHeap.Zeroed(8);
		Assert.False(Module1.HasDaylightSaving(time, tz));
		Assert.Equal(3600L, Local(1688212800L, tz));
		Assert.Equal(3600L, Local(1673784000L, tz));
	}
}
