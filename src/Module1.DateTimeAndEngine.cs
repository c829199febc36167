/*
 * Provides 64-bit date arithmetic, conversion of seconds to a C tm, and daylight-saving detection
 * from a Windows TIME_ZONE_INFORMATION, plus accessors and constructors that read and write
 * engine, data manager, header, file and container structures at fixed offsets. It also supplies
 * minimal string, vector, critical-section and file-buffer routines. Pointers are stored in and
 * read from 32-bit int slots, so these layouts only hold in a 32-bit process. UtcToLocal calls
 * IsDaylightTime, which uses HasDaylightSaving and DateTimeToTm. Engine methods reach the data
 * manager through int slot 2660 and the motion overlap through slot 2661. The file-buffer methods
 * share the codecvt slot 17 and the one-byte put-back slot at byte 72.
 */
using System;

internal partial class Module1
{
    #region Functions
    /// <summary>
    /// Reads the first eight bytes of each date-time as one 64-bit value and compares it unsigned,
    /// so a negative stored value sorts after every non-negative one. DateTimeLess and
    /// DateTimeLessOrEqual use the same unsigned reading; DateTimeEqual compares the signed bits,
    /// which gives the same answer for equality.
    /// </summary>
    internal static unsafe bool
    DateTimeGreaterOrEqual(MDDateTime* dateTime, MDDateTime* aTime)
    {
        return (ulong)*(long*)dateTime >= (ulong)*(long*)aTime;
    }

    internal static unsafe bool
    DateTimeLess(MDDateTime* dateTime, MDDateTime* aTime)
    {
        return (ulong)*(long*)dateTime < (ulong)*(long*)aTime;
    }

    internal static unsafe bool
    DateTimeLessOrEqual(MDDateTime* dateTime, MDDateTime* aTime)
    {
        return (ulong)*(long*)dateTime <= (ulong)*(long*)aTime;
    }

    internal static unsafe bool
    DateTimeEqual(MDDateTime* dateTime, MDDateTime* aTime)
    {
        return *(long*)dateTime == *(long*)aTime;
    }

    /// <summary>
    /// Stores the signed 64-bit difference of two date-times as an interval. Both inputs are read
    /// before the write, so result may alias either one, and the pointer is returned for chaining.
    /// Overflow wraps as ordinary unchecked long arithmetic.
    /// </summary>
    internal static unsafe MDInterval*
    DateTimeSubtract(MDDateTime* dateTime, MDInterval* result, MDDateTime* aTime)
    {
        *(long*)result = *(long*)dateTime - *(long*)aTime;
        return result;
    }

    /// <summary>
    /// Subtracting an interval from a date-time yields a date-time. DateTimeAdd is its inverse, so
    /// adding the same interval back restores the original value.
    /// </summary>
    internal static unsafe MDDateTime*
    DateTimeSubtract(MDDateTime* dateTime, MDDateTime* result, MDInterval* aInterval)
    {
        *(long*)result = *(long*)dateTime - *(long*)aInterval;
        return result;
    }

    internal static unsafe MDDateTime*
    DateTimeAdd(MDDateTime* dateTime, MDDateTime* result, MDInterval* aInterval)
    {
        *(long*)result = *(long*)aInterval + *(long*)dateTime;
        return result;
    }

    /// <summary>
    /// 3600000 is the number of milliseconds in an hour, so the stored value counts milliseconds;
    /// for example, +2 hours adds 7,200,000.
    /// </summary>
    internal static unsafe void
    DateTimeAddGmtHours(MDDateTime* dateTime, int anGmtHour)
    {
        *(long*)dateTime += anGmtHour * 3600000;
    }

    /// <summary>
    /// Fills tm slots in C order (sec, min, hour, mday, mon, year, wday, yday, isdst) from seconds
    /// since 1970-01-01. The day count is shifted so that day 0 is 1 January of year 1, then split
    /// into blocks of 400, 100 and 4 years (146097, 36524 and 1461 days). Trace for timet 0: days
    /// 719162 gives 4 blocks of 400, 3 of 100, 17 of 4 and rest4 365, so yearInCycle is 1. That
    /// yields year 70, yday 0, 1 January, and wday (719162 + 1) % 7 = 4 with Sunday as 0.
    /// </summary>
    internal static unsafe tm*
    DateTimeToTm(MDDateTime* dateTime, tm* result, long timet)
    {
        long minutes = timet / 60;
        *(int*)result = (int)(timet - minutes * 60);
        *((int*)result + 1) = (int)(minutes % 60);
        long hours = minutes / 60;
        *((int*)result + 2) = (int)(hours % 24);
        int days = (int)(hours / 24 + 719162);
        int cycles400 = days / 146097;
        int rest400 = days - cycles400 * 146097;
        // The cap is 3 because the last century of a 400-year block has 36525 days (146097 − 3 ×
        // 36524). Without it, that century's final day would divide to 4.
        int cycles100 = Math.Min(rest400 / 36524, 3);
        int rest100 = rest400 - cycles100 * 36524;
        int cycles4 = rest100 / 1461;
        int rest4 = rest100 - cycles4 * 1461;
        // yearInCycle is 0 to 3, except on the last day of a 1461-day block: there rest4 is 1460,
        // the division gives 4, and the day is set to 31 December, yday 365.
        int yearInCycle = rest4 / 365;
        *((int*)result + 8) = 0;
        *((int*)result + 6) = (days + 1) % 7;
        if (yearInCycle == 4)
        {
            *((int*)result + 5) = ((cycles400 * 4 + cycles100) * 25 + cycles4) * 4 - 1896;
            *((int*)result + 7) = 365;
            *((int*)result + 4) = 11;
            *((int*)result + 3) = 31;
        }
        else
        {
            *((int*)result + 5) = ((cycles400 * 4 + cycles100) * 25 + cycles4) * 4 + yearInCycle - 1899;
            // dayOfYear is zero-based, so January uses dayOfYear + 1, and each later branch
            // subtracts the zero-based day on which the previous month ended.
            int dayOfYear = rest4 - yearInCycle * 365;
            *((int*)result + 7) = dayOfYear;
            // Years count from 1, so yearInCycle 3 is the year whose number is a multiple of 4;
            // this branch ends February at day 60, and the other years end it at 59. Example:
            // dayOfYear 59 gives 29 February here but 1 March below.
            if (yearInCycle == 3)
            {
                if (dayOfYear < 31)
                {
                    *((int*)result + 4) = 0;
                    *((int*)result + 3) = dayOfYear + 1;
                }
                else if (dayOfYear < 60)
                {
                    *((int*)result + 4) = 1;
                    *((int*)result + 3) = dayOfYear - 30;
                }
                else if (dayOfYear < 91)
                {
                    *((int*)result + 4) = 2;
                    *((int*)result + 3) = dayOfYear - 59;
                }
                else if (dayOfYear < 121)
                {
                    *((int*)result + 4) = 3;
                    *((int*)result + 3) = dayOfYear - 90;
                }
                else if (dayOfYear < 152)
                {
                    *((int*)result + 4) = 4;
                    *((int*)result + 3) = dayOfYear - 120;
                }
                else if (dayOfYear < 182)
                {
                    *((int*)result + 4) = 5;
                    *((int*)result + 3) = dayOfYear - 151;
                }
                else if (dayOfYear < 213)
                {
                    *((int*)result + 4) = 6;
                    *((int*)result + 3) = dayOfYear - 181;
                }
                else if (dayOfYear < 244)
                {
                    *((int*)result + 4) = 7;
                    *((int*)result + 3) = dayOfYear - 212;
                }
                else if (dayOfYear < 274)
                {
                    *((int*)result + 4) = 8;
                    *((int*)result + 3) = dayOfYear - 243;
                }
                else if (dayOfYear < 305)
                {
                    *((int*)result + 4) = 9;
                    *((int*)result + 3) = dayOfYear - 273;
                }
                else if (dayOfYear < 335)
                {
                    *((int*)result + 4) = 10;
                    *((int*)result + 3) = dayOfYear - 304;
                }
                else
                {
                    *((int*)result + 4) = 11;
                    *((int*)result + 3) = dayOfYear - 334;
                }
            }
            else if (dayOfYear < 31)
            {
                *((int*)result + 4) = 0;
                *((int*)result + 3) = dayOfYear + 1;
            }
            else if (dayOfYear < 59)
            {
                *((int*)result + 4) = 1;
                *((int*)result + 3) = dayOfYear - 30;
            }
            else if (dayOfYear < 90)
            {
                *((int*)result + 4) = 2;
                *((int*)result + 3) = dayOfYear - 58;
            }
            else if (dayOfYear < 120)
            {
                *((int*)result + 4) = 3;
                *((int*)result + 3) = dayOfYear - 89;
            }
            else if (dayOfYear < 151)
            {
                *((int*)result + 4) = 4;
                *((int*)result + 3) = dayOfYear - 119;
            }
            else if (dayOfYear < 181)
            {
                *((int*)result + 4) = 5;
                *((int*)result + 3) = dayOfYear - 150;
            }
            else if (dayOfYear < 212)
            {
                *((int*)result + 4) = 6;
                *((int*)result + 3) = dayOfYear - 180;
            }
            else if (dayOfYear < 243)
            {
                *((int*)result + 4) = 7;
                *((int*)result + 3) = dayOfYear - 211;
            }
            else if (dayOfYear < 273)
            {
                *((int*)result + 4) = 8;
                *((int*)result + 3) = dayOfYear - 242;
            }
            else if (dayOfYear < 304)
            {
                *((int*)result + 4) = 9;
                *((int*)result + 3) = dayOfYear - 272;
            }
            else if (dayOfYear < 334)
            {
                *((int*)result + 4) = 10;
                *((int*)result + 3) = dayOfYear - 303;
            }
            else
            {
                *((int*)result + 4) = 11;
                *((int*)result + 3) = dayOfYear - 333;
            }
        }
        return result;
    }

    /// <summary>
    /// Follows the TIME_ZONE_INFORMATION layout: the ushort reads are the month, day-of-week, day
    /// and hour of DaylightDate and StandardDate, and int slot 42 is DaylightBias. If both
    /// transition dates match in these fields there is no switch. Otherwise the zone has daylight
    /// saving only when DaylightBias is non-zero.
    /// </summary>
    internal static unsafe bool
    HasDaylightSaving(MDDateTime* dateTime, _TIME_ZONE_INFORMATION* tz)
    {
        bool result;

        if (*((ushort*)tz + 77) == *(ushort*)((byte*)tz + 70) &&
            *((ushort*)tz + 78) == *(ushort*)((byte*)tz + 72) &&
            *((ushort*)tz + 79) == *(ushort*)((byte*)tz + 74) &&
            *((ushort*)tz + 80) == *((ushort*)tz + 38))
            result = false;
        else
            result = *((int*)tz + 42) != 0;
        return result;
    }

    /// <summary>
    /// Uses the Windows sign convention, UTC = local + bias: it subtracts Bias minutes, and also
    /// DaylightBias minutes when IsDaylightTime holds for the instant. Example: Bias −60 and
    /// DaylightBias −60 in summer give utc + 3600 + 3600.
    /// </summary>
    internal static unsafe long
    UtcToLocal(MDDateTime* dateTime, long utc, _TIME_ZONE_INFORMATION* tz)
    {
        return utc - (IsDaylightTime(dateTime, utc, tz) ? 1 : 0) * *((int*)tz + 42) * 60 - *(int*)tz * 60;
    }

    /// <summary>
    /// Builds this year's start (from DaylightDate) and end (from StandardDate) as local seconds.
    /// standard is the instant in local standard time, and daylight is the same instant shifted by
    /// DaylightBias. start is compared against standard and end against daylight.
    /// </summary>
    internal static unsafe bool
    IsDaylightTime(MDDateTime* dateTime, long seconds, _TIME_ZONE_INFORMATION* tz)
    {
        tm t;
        long start = 0;
        long end = 0;

        if (!HasDaylightSaving(dateTime, tz))
            return false;
        long standard = seconds - *(int*)tz * 60;
        long daylight = standard - *((int*)tz + 42) * 60;
        DateTimeToTm(dateTime, &t, standard);
        // tm_yday is zero-based, so subtracting it from the day number gives the day number of 1
        // January of that year.
        long firstOfYear = standard / 86400 - *((int*)&t + 7);
        for (int i = 0; i < 2; i++)
        {
            // Pass 0 reads DaylightDate (byte 152) for the start and pass 1 reads StandardDate
            // (byte 68) for the end. date[1] to date[5] are wMonth, wDayOfWeek, wDay, wHour and
            // wMinute.
            ushort* date = (ushort*)((byte*)tz + (i == 0 ? 152 : 68));
            // (month − 1) × 31 days after 1 January always falls inside the target month, since no
            // month begins later than that. For March this is day 62, i.e. 3 or 4 March. The next
            // lines step back by tm_mday − 1 to reach the 1st.
            long day = firstOfYear + (date[1] - 1) * 31;
            DateTimeToTm(dateTime, &t, day * 86400);
            day -= *((int*)&t + 3) - 1;
            // Day 0 of this count is a Thursday, so (day + 4) % 7 is the weekday with Sunday as 0.
            // Adding the distance to wDayOfWeek reaches its first occurrence, then wDay − 1 weeks
            // are added. Example: 1 March on Wednesday (3), target Sunday, wDay 2 gives +4 then
            // +7.
            day += (date[2] - (day + 4) % 7 + 7) % 7 + (date[3] - 1) * 7;
            DateTimeToTm(dateTime, &t, day * 86400);
            // If the week count ran into the next month, as wDay 5 does in a month with only four
            // such weekdays, stepping back one week gives the last occurrence in the month.
            if (*((int*)&t + 4) != date[1] - 1)
                day -= 7;
            if (i == 0)
                start = day * 86400 + date[4] * 3600 + date[5] * 60;
            else
                end = day * 86400 + date[4] * 3600 + date[5] * 60;
        }
        // When start precedes end, daylight time is the span between them; otherwise the span
        // wraps the year end, and daylight time holds after start or before end.
        if (start < end)
            return standard >= start && daylight < end;
        return standard >= start || daylight < end;
    }

    /// <summary>
    /// Sets the empty inline state (int slot 5 to 15, slot 4 to 0, first byte 0), then counts the C
    /// string up to its terminator and assigns that many bytes. _Ptr is dereferenced, so it must
    /// not be null; an empty string gives length 0.
    /// </summary>
    internal static unsafe std.NarrowString*
    StringConstruct(std.NarrowString* str, sbyte* _Ptr)
    {
        uint length;

        *((int*)str + 5) = 15;
        *((int*)str + 4) = 0;
        *(sbyte*)str = 0;
        length = 0;
        if (*_Ptr != 0)
            for (; _Ptr[++length] != 0;)
                ;
        NarrowStringAssign(str, _Ptr, length);
        return str;
    }

    /// <summary>
    /// Uses the same length count as StringConstruct but assigns into a string that is already
    /// constructed.
    /// </summary>
    internal static unsafe std.NarrowString*
    StringAssignCString(std.NarrowString* str, sbyte* _Ptr)
    {
        uint length = 0;

        if (*_Ptr != 0)
            for (; _Ptr[++length] != 0;)
                ;
        return NarrowStringAssign(str, _Ptr, length);
    }

    internal static unsafe tm*
    LocalTime(long* _Time)
    {
        return _localtime64(_Time);
    }

    /// <summary>
    /// _time64 also stores the current time through _Time when that pointer is non-null.
    /// </summary>
    internal static unsafe long
    CurrentTime(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Math.Abs throws OverflowException for long.MinValue instead of wrapping.
    /// </summary>
    internal static long
    abs(long _X)
    {
        return Math.Abs(_X);
    }

    /// <summary>
    /// Adds DestroyInstanceAtExit to the managed atexit list, so DestroyInstance runs during
    /// process shutdown.
    /// </summary>
    internal static unsafe void
    RegisterExitHandler()
    {
        _atexit_m(&DestroyInstanceAtExit);
    }

    internal static void
    DestroyInstanceAtExit()
    {
        DestroyInstance();
    }

    internal static unsafe void
    BoolStructDestroy(std._Bool_struct* boolStruct)
    {
    }

    internal static unsafe bool
    IntEquals(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// −1 is the end-of-file value that FileBufPutBack tests for and returns on failure.
    /// </summary>
    internal static int
    EndOfFile()
    {
        return -1;
    }

    internal static unsafe std._Container_proxy*
    ContainerProxyConstruct(std._Container_proxy* proxy)
    {
        *(int*)proxy = 0;
        *((int*)proxy + 1) = 0;
        return proxy;
    }

    internal static unsafe std._Iterator_base12*
    IteratorBaseConstruct(std._Iterator_base12* iterator)
    {
        *(int*)iterator = 0;
        *((int*)iterator + 1) = 0;
        return iterator;
    }

    internal static unsafe void
    IteratorBaseDestroy(std._Iterator_base12* iterator)
    {
    }

    internal static unsafe void
    FacetDestroy(std.locale.facet* facet)
    {
        FacetBaseDestroy(facet);
    }

    internal static unsafe void
    FacetBaseDestroy(std.locale.facet* facet)
    {
    }

    internal static unsafe tagPacketInfo*
    PacketInfoConstruct(tagPacketInfo* packetInfo)
    {
        *(int*)packetInfo = -1;
        *((int*)packetInfo + 1) = -1;
        *((int*)packetInfo + 2) = -1;
        *((int*)packetInfo + 3) = -1;
        *((int*)packetInfo + 4) = 0;
        *((int*)packetInfo + 5) = 0;
        *((int*)packetInfo + 6) = 0;
        *((int*)packetInfo + 7) = 0;
        *((int*)packetInfo + 8) = 0;
        *((int*)packetInfo + 9) = 0;
        return packetInfo;
    }

    internal static unsafe tagFRECT*
    FRectConstruct(tagFRECT* rect)
    {
        *(float*)rect = 0;
        *((float*)rect + 1) = 0;
        *((float*)rect + 2) = 0;
        *((float*)rect + 3) = 0;
        return rect;
    }

    /// <summary>
    /// Stores the edges, then swaps them so left ≤ right and top ≤ bottom before the area is
    /// recomputed. For example, l 5 and r 2 store left 2 and right 5. Always returns true; the four
    /// accessors below read the floats in this order.
    /// </summary>
    internal static unsafe bool
    BoundingBoxSet(MDBoundingBox* box, float l, float r, float t, float b)
    {
        *(float*)box = l;
        *((float*)box + 1) = r;
        *((float*)box + 2) = t;
        *((float*)box + 3) = b;
        if (l > r)
        {
            *(float*)box = r;
            *((float*)box + 1) = l;
        }
        if (t > b)
        {
            *((float*)box + 2) = b;
            *((float*)box + 3) = t;
        }
        BoundingBoxUpdateArea(box);
        return true;
    }

    internal static unsafe float
    BoundingBoxLeft(MDBoundingBox* box)
    {
        return ((float*)box)[0];
    }

    internal static unsafe float
    BoundingBoxRight(MDBoundingBox* box)
    {
        return ((float*)box)[1];
    }

    internal static unsafe float
    BoundingBoxTop(MDBoundingBox* box)
    {
        return ((float*)box)[2];
    }

    internal static unsafe float
    BoundingBoxBottom(MDBoundingBox* box)
    {
        return ((float*)box)[3];
    }

    internal static unsafe int
    GetObjectId(MDObject* obj)
    {
        return *(int*)((byte*)obj + 52);
    }

    /// <summary>
    /// The start and end date-times sit in adjacent 8-byte fields at bytes 64 and 72 of the object.
    /// </summary>
    internal static unsafe ulong
    GetObjectStartTime(MDObject* obj)
    {
        return DateTimeValue((MDDateTime*)((byte*)obj + 64));
    }

    internal static unsafe ulong
    GetObjectEndTime(MDObject* obj)
    {
        return DateTimeValue((MDDateTime*)((byte*)obj + 72));
    }

    internal static unsafe uint
    GetDataBaseFirstIndex(MDDataBase* dataBase)
    {
        return *(uint*)((byte*)dataBase + 65808);
    }

    internal static unsafe uint
    GetDataBaseLastIndex(MDDataBase* dataBase)
    {
        return *(uint*)((byte*)dataBase + 65812);
    }

    internal static unsafe void
    LongOperationStart(LongOperation* operation)
    {
        *((byte*)operation + 36) = 1;
    }

    internal static unsafe void
    LongOperationStop(LongOperation* operation)
    {
        *((byte*)operation + 36) = 0;
    }

    internal static unsafe bool
    LongOperationIsRunning(LongOperation* operation)
    {
        return *((byte*)operation + 36) != 0;
    }

    /// <summary>
    /// The object vector's begin and end pointers are at bytes 140 and 144 of the manager; the byte
    /// span divided by the 144-byte object size gives the count.
    /// </summary>
    internal static unsafe int
    GetObjectCount(DataManager* manager)
    {
        return (*(int*)((byte*)manager + 144) - *(int*)((byte*)manager + 140)) / 144;
    }

    /// <summary>
    /// Computes the same kind of count for 16-byte entries, where &gt;&gt; 4 divides by 16.
    /// </summary>
    internal static unsafe int
    GetChunkCount(DataManager* manager)
    {
        return *(int*)((byte*)manager + 160) - *(int*)((byte*)manager + 156) >> 4;
    }

    internal static unsafe float
    GetDensity(DataManager* manager)
    {
        return *(float*)((byte*)manager + 67056);
    }

    internal static unsafe void
    SetDensity(DataManager* manager, float density)
    {
        *(float*)((byte*)manager + 67056) = density;
    }

    internal static unsafe void
    SetOutputFps(DataManager* manager, float fOutputFPS)
    {
        *(float*)((byte*)manager + 172) = fOutputFPS;
    }

    internal static unsafe void
    SetDataManagerFlag(DataManager* manager, bool value)
    {
        *((bool*)manager + 66157) = value;
    }

    internal static unsafe int
    GetDataManagerFirstValue(DataManager* manager)
    {
        return *(int*)((byte*)manager + 66008);
    }

    internal static unsafe int
    GetDataManagerSecondValue(DataManager* manager)
    {
        return *(int*)((byte*)manager + 66012);
    }

    /// <summary>
    /// Indexes a 16-byte-entry array whose base pointer is at byte 66252. numChunk is not
    /// range-checked, so callers must keep it below the array's length.
    /// </summary>
    internal static unsafe std.IntVector*
    GetChunk(DataManager* manager, int numChunk)
    {
        return (std.IntVector*)(numChunk * 16 + *(int*)((byte*)manager + 66252));
    }

    internal static unsafe bool
    GetDataManagerState(DataManager* manager)
    {
        return *((byte*)manager + 79376) != 0;
    }

    internal static unsafe bool
    IsMotionOverlapActive(CMotionOverlap* overlap)
    {
        return *((byte*)overlap + 76) != 0;
    }

    internal static unsafe byte
    GetHeaderType(CHeaderInfo* header)
    {
        return *((byte*)header + 4);
    }

    internal static unsafe int
    GetHeaderWidth(CHeaderInfo* header)
    {
        return *(int*)((byte*)header + 8);
    }

    internal static unsafe int
    GetHeaderHeight(CHeaderInfo* header)
    {
        return *(int*)((byte*)header + 12);
    }

    internal static unsafe uint
    GetHeaderFrameCount(CHeaderInfo* header)
    {
        return *(uint*)((byte*)header + 16);
    }

    internal static unsafe uint
    GetHeaderDuration(CHeaderInfo* header)
    {
        return *(uint*)((byte*)header + 20);
    }

    internal static unsafe int
    GetSecFileState(CSecFile* file)
    {
        return *(int*)((byte*)file + 1548);
    }

    internal static unsafe tagFrameInfo*
    FrameInfoConstruct(tagFrameInfo* frameInfo)
    {
        *(int*)frameInfo = 0;
        *((int*)frameInfo + 1) = 0;
        *((int*)frameInfo + 2) = 0;
        *((int*)frameInfo + 3) = 0;
        *((int*)frameInfo + 4) = 0;
        *((int*)frameInfo + 6) = 0;
        *((int*)frameInfo + 5) = 0;
        *(long*)((byte*)frameInfo + 32) = 0;
        return frameInfo;
    }

    /// <summary>
    /// Copies the null-terminated UTF-16 path, terminator included, to the start of decodeInfo.
    /// offset is the distance from source to destination, so a write at source + offset lands on
    /// the matching destination char. The flag at byte 2048 follows the path area, so the path must
    /// fit in 1024 chars. A null path leaves that area unwritten.
    /// </summary>
    internal static unsafe tagReqDecodeInfo*
    ReqDecodeInfoConstruct(tagReqDecodeInfo* decodeInfo, char* apFilePath, int anTimestamp, int anFrameIndex, bool abRequest)
    {
        if (apFilePath != null)
        {
            char* source = apFilePath;
            long offset = (byte*)decodeInfo - (byte*)apFilePath;
            short ch;
            do
            {
                ch = *(short*)source;
                *(short*)((byte*)source + offset) = ch;
                source++;
            } while (ch != 0);
        }
        *((bool*)decodeInfo + 2048) = abRequest;
        *((int*)decodeInfo + 513) = anTimestamp;
        *((int*)decodeInfo + 514) = anFrameIndex;
        return decodeInfo;
    }

    internal static unsafe tagVideoInfo*
    VideoInfoConstruct(tagVideoInfo* videoInfo)
    {
        *(int*)videoInfo = 0;
        *((long*)videoInfo + 1) = 0;
        *((long*)videoInfo + 2) = 0;
        return videoInfo;
    }

    /// <summary>
    /// Leaves bytes 0 and 12 at zero, int slots 1 and 2 at −1, the four floats at bytes 16 to 28 at
    /// zero, and the three 64-bit values at bytes 32 to 48 at zero.
    /// </summary>
    internal static unsafe tagObjectInfo*
    ObjectInfoConstruct(tagObjectInfo* objectInfo)
    {
        *(float*)((byte*)objectInfo + 16) = 0;
        *(float*)((byte*)objectInfo + 20) = 0;
        *(float*)((byte*)objectInfo + 24) = 0;
        *(float*)((byte*)objectInfo + 28) = 0;
        *(sbyte*)objectInfo = 0;
        *((int*)objectInfo + 1) = -1;
        *((int*)objectInfo + 2) = -1;
        *((sbyte*)objectInfo + 12) = 0;
        *(float*)((byte*)objectInfo + 28) = 0;
        *(float*)((byte*)objectInfo + 20) = 0;
        *(float*)((byte*)objectInfo + 24) = 0;
        *(float*)((byte*)objectInfo + 16) = 0;
        *(long*)((byte*)objectInfo + 32) = 0;
        *(long*)((byte*)objectInfo + 40) = 0;
        *(long*)((byte*)objectInfo + 48) = 0;
        return objectInfo;
    }

    /// <summary>
    /// The data manager pointer is int slot 2660 of the engine. ClearSession runs first, then the
    /// ROI polygons are set with the flag true, the exclusion polygons with false, and then the
    /// lines. E_OK is returned regardless of these calls.
    /// </summary>
    internal static unsafe VideoSummary.ResultCode
    SetRegions(VideoSummaryEngine* engine, VideoSummary.MDPolygon* apRoi, int anRoiCount, VideoSummary.MDPolygon* apExclusive, int anExclusiveCount, VideoSummary.MDPolyLine* apLine, int anLineCount)
    {
        ClearSession((DataManager*)*((int*)engine + 2660), false);
        SetRegions((DataManager*)*((int*)engine + 2660), null, false, true, anRoiCount, apRoi);
        SetRegions((DataManager*)*((int*)engine + 2660), null, false, false, anExclusiveCount, apExclusive);
        SetLines((DataManager*)*((int*)engine + 2660), null, false, anLineCount, apLine);
        return VideoSummary.ResultCode.E_OK;
    }

    /// <summary>
    /// Stores the limits in the globals, then has the data manager (slot 2660) and the motion
    /// overlap (slot 2661) each reserve g_nInitialVectorSize entries. Always returns E_OK.
    /// </summary>
    internal static unsafe VideoSummary.ResultCode
    SetMemoryLimits(VideoSummaryEngine* engine, int anMaxWokingSetMem, int anMaxVirtualMem)
    {
        g_nMaxWorkingSetMem = anMaxWokingSetMem;
        g_nMaxVirtualMem = anMaxVirtualMem;
        int initialVectorSize = g_nInitialVectorSize;
        ReserveObjectCapacity((DataManager*)*((int*)engine + 2660), initialVectorSize);
        ReserveMotionRectCapacity((CMotionOverlap*)*((int*)engine + 2661), initialVectorSize);
        return VideoSummary.ResultCode.E_OK;
    }

    internal static unsafe VideoSummary.ResultCode
    SetOsd(VideoSummaryEngine* engine, bool abOSDOn)
    {
        *((bool*)engine + 120) = abOSDOn;
        return VideoSummary.ResultCode.E_OK;
    }

    /// <summary>
    /// Returns 0 when no data manager is attached, as after ReleaseEngine zeroes slot 2660;
    /// otherwise returns the length of layer 0.
    /// </summary>
    internal static unsafe int
    GetMotionState(VideoSummaryEngine* engine)
    {
        int result;

        uint detector = *((uint*)engine + 2660);
        if (detector == 0)
            result = 0;
        else
            result = GetLayerLength((DataManager*)detector, 0);
        return result;
    }

    /// <summary>
    /// int slot 35 of the object holds its channel, with a negative value meaning none. An
    /// unassigned object takes the first empty slot among the engine's channel count (slot 2662),
    /// and that slot records the object's address. Example: 3 channels with slots [A, 0, 0] give
    /// channel 1. If all slots are taken, the negative value is returned unchanged.
    /// </summary>
    internal static unsafe int
    AssignChannel(VideoSummaryEngine* engine, int eventIndex, MDObject* foundEvent, MDObject** eventIDPerChannel)
    {
        if (*((int*)foundEvent + 35) < 0)
        {
            uint channelCount = *((uint*)engine + 2662);
            for (int channel = 0; (uint)channel < channelCount; channel++)
            {
                if (*((int*)eventIDPerChannel + channel) == 0)
                {
                    *((int*)foundEvent + 35) = channel;
                    *((int*)eventIDPerChannel + channel) = (int)foundEvent;
                    break;
                }
            }
        }
        return *((int*)foundEvent + 35);
    }

    /// <summary>
    /// Computes pixel padding for fitting one aspect ratio into another, rounded half up. Only one
    /// output is written: paddingX when the source is wider, paddingY when it is narrower, neither
    /// when the ratios are equal, so callers must preset both. Example: 16:9 into 4:3 with width
    /// 1920 gives 1920 / 1.778 = 1080, and 0.444 × 1080 × 0.5 = 240.
    /// </summary>
    internal static unsafe void
    CalculatePadding(VideoSummaryEngine* engine, int srcWidthRatio, int srcHeightRatio, int dstWidthRatio, int dstHeightRatio, int imageWidth, int imageHeight, int* paddingX, int* paddingY)
    {
        float srcRatio = srcWidthRatio / (float)srcHeightRatio;
        float dstRatio = dstWidthRatio / (float)dstHeightRatio;
        if (srcRatio > (double)dstRatio)
        {
            *paddingX = (int)((srcRatio - (double)dstRatio) * (imageWidth / (double)srcRatio) * 0.5 + 0.5);
        }
        else if (srcRatio < (double)dstRatio)
        {
            double inverseSrcRatio = 1.0 / srcRatio;
            *paddingY = (int)((inverseSrcRatio - 1.0 / dstRatio) * (imageHeight / inverseSrcRatio) * 0.5 + 0.5);
        }
    }

    /// <summary>
    /// Makes the same comparison but gives fractions of the frame, and always writes both outputs.
    /// Example: 16:9 into 4:3 gives X = (1 − 1.333 / 1.778) / 2 = 0.125 and Y = 0.
    /// </summary>
    internal static unsafe void
    CalculatePadding(VideoSummaryEngine* engine, int anSrcWidth, int anSrcHeight, int anDstWidth, int anDstHeight, float* afPaddingX, float* afPaddingY)
    {
        float srcRatio = anSrcWidth / (float)anSrcHeight;
        float dstRatio = anDstWidth / (float)anDstHeight;
        if (srcRatio > dstRatio)
        {
            *afPaddingX = (float)((1.0 - dstRatio / srcRatio) * 0.5);
            *afPaddingY = 0.0F;
        }
        else if (srcRatio < dstRatio)
        {
            *afPaddingY = (float)((1.0 - srcRatio / dstRatio) * 0.5);
            *afPaddingX = 0.0F;
        }
        else
        {
            *afPaddingX = 0.0F;
            *afPaddingY = 0.0F;
        }
    }

    /// <summary>
    /// Clears the queue under its lock first, then calls DestroyInstance, then zeroes slots 2660,
    /// 2656, 2658 and 2655 without freeing them here. Only the motion overlap in slot 2661 is
    /// destroyed and deleted by this method. Its null check and the zeroing mean a second call
    /// leaves that slot alone.
    /// </summary>
    internal static unsafe void
    ReleaseEngine(VideoSummaryEngine* engine)
    {
        ClearQueue(engine);
        DestroyInstance();
        *((int*)engine + 2660) = 0;
        *((int*)engine + 2656) = 0;
        *((int*)engine + 2658) = 0;
        *((int*)engine + 2655) = 0;
        CMotionOverlap* overlap = (CMotionOverlap*)*((int*)engine + 2661);
        if (overlap != null)
        {
            DestructMotionOverlap(overlap);
            delete((void*)overlap);
            *((int*)engine + 2661) = 0;
        }
    }

    /// <summary>
    /// Always runs the destructor, and frees the memory only when bit 0 of flags is set, so one
    /// routine serves both in-place destruction and delete. It returns the input pointer.
    /// DestroyMultiDecoder, DestroyWebmFile and DestroySecFile follow the same rule.
    /// </summary>
    internal static unsafe void*
    DestroyMotionOverlap(CMotionOverlap* overlap, uint flags)
    {
        DestructMotionOverlap(overlap);
        if ((flags & 1) != 0)
            delete(overlap);
        return overlap;
    }

    internal static unsafe void*
    DestroyMultiDecoder(CMultiDecoder* decoder, uint flags)
    {
        DestructMultiDecoder(decoder);
        if ((flags & 1) != 0)
            delete(decoder);
        return decoder;
    }

    internal static unsafe void*
    DestroyWebmFile(CWebmFile* file, uint flags)
    {
        DestructWebmFile(file);
        if ((flags & 1) != 0)
            delete(file);
        return file;
    }

    /// <summary>
    /// Locks the critical section at the start of the engine, empties the queue vector at byte
    /// 10728, then unlocks. Always returns true.
    /// </summary>
    internal static unsafe bool
    ClearQueue(VideoSummaryEngine* engine)
    {
        LockCriticalSection((MyCriticalSection*)engine);
        ClearQueueVector((std.QueueVector*)((byte*)engine + 10728));
        UnlockCriticalSection((MyCriticalSection*)engine);
        return true;
    }

    /// <summary>
    /// Rebuilds a 64-bit millisecond value from a 32-bit one. The 32-bit subtraction wraps, so the
    /// result is the first value at or after anRecTime × 1000 whose low 32 bits equal anTimeStamp.
    /// Example: anRecTime 5,000,000 and anTimeStamp 1000 give 8,589,935,592, which is 2 × 2^32 +
    /// 1000.
    /// </summary>
    internal static unsafe ulong
    ToTimestamp(VideoSummaryEngine* engine, long anRecTime, uint anTimeStamp)
    {
        uint offset = (uint)((int)anTimeStamp - (int)anRecTime * 1000);
        return offset + (ulong)(anRecTime * 1000L);
    }

    /// <summary>
    /// Reads the queue's begin and end while holding the critical section at byte 24, so both
    /// pointers come from the same moment; each element is 24 bytes.
    /// </summary>
    internal static unsafe int
    GetQueueCount(VideoSummaryEngine* engine)
    {
        byte* lockSection = (byte*)engine + 24;
        LockCriticalSection((MyCriticalSection*)lockSection);
        int count = (*((int*)engine + 79) - *((int*)engine + 78)) / 24;
        UnlockCriticalSection((MyCriticalSection*)lockSection);
        return count;
    }

    /// <summary>
    /// Moves the end pointer back to the start; the size becomes zero and the storage stays
    /// allocated.
    /// </summary>
    internal static unsafe void
    ClearQueueVector(std.QueueVector* queue)
    {
        *((int*)queue + 1) = *(int*)queue;
    }

    /// <summary>
    /// These wrap the Win32 critical-section calls. Each lock must be matched by an unlock on the
    /// same thread, and a thread may re-enter a section it already holds.
    /// </summary>
    internal static unsafe void
    LockCriticalSection(MyCriticalSection* section)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
    }

    internal static unsafe void
    UnlockCriticalSection(MyCriticalSection* section)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
    }

    internal static unsafe void*
    DestroySecFile(CSecFile* file, uint flags)
    {
        DestructSecFile(file);
        if ((flags & 1) != 0)
            delete(file);
        return file;
    }

    internal static unsafe int
    GetEngineState(VideoSummaryEngine* engine)
    {
        return *((int*)engine + 2659);
    }

    /// <summary>
    /// The file buffer lives at byte 80 of the stream. FileBufDestroy closes an owned file before
    /// StreamBufDestroy releases the base part.
    /// </summary>
    internal static unsafe void
    FileStreamDestroy(std.FileStream* stream)
    {
        std.FileStream* fileBuf;

        fileBuf = (std.FileStream*)((byte*)stream + 80);
        FileBufDestroy(fileBuf);
        StreamBufDestroy((std.StreamBufBase*)fileBuf);
    }

    internal static unsafe std.NarrowString*
    StringConstruct(std.NarrowString* str)
    {
        *((int*)str + 5) = 15;
        *((int*)str + 4) = 0;
        *(sbyte*)str = 0;
        return str;
    }

    /// <summary>
    /// Puts the target into the empty state first, so the assign sees a valid empty string.
    /// </summary>
    internal static unsafe std.NarrowString*
    StringCopyConstruct(std.NarrowString* str, std.NarrowString* _Right)
    {
        *((int*)str + 5) = 15;
        *((int*)str + 4) = 0;
        *(sbyte*)str = 0;
        NarrowStringAssign(str, _Right);
        return str;
    }

    internal static unsafe std.NarrowString*
    StringAssign(std.NarrowString* str, std.NarrowString* _Right)
    {
        return NarrowStringAssign(str, _Right);
    }

    /// <summary>
    /// uint.MaxValue as the count takes everything from position 0 to the end.
    /// </summary>
    internal static unsafe std.NarrowString*
    StringAssignAll(std.NarrowString* str, std.NarrowString* _Right)
    {
        return NarrowStringAssign(str, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe std.NarrowString*
    StringAssign(std.NarrowString* str, sbyte* _Ptr)
    {
        uint length = 0;
        if (*_Ptr != 0)
            for (; _Ptr[++length] != 0;)
                ;
        return NarrowStringAssign(str, _Ptr, length);
    }

    internal static unsafe std.NarrowString*
    StringAppend(std.NarrowString* str, sbyte* _Ptr)
    {
        uint length = 0;
        if (*_Ptr != 0)
            for (; _Ptr[++length] != 0;)
                ;
        return NarrowStringAppend(str, _Ptr, length);
    }

    /// <summary>
    /// Three zero pointers make an empty vector; IntVectorEmpty compares the first two.
    /// </summary>
    internal static unsafe std.IntVector*
    IntVectorConstruct(std.IntVector* vector)
    {
        *(int*)vector = 0;
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        return vector;
    }

    internal static unsafe bool
    IntVectorEmpty(std.IntVector* vector)
    {
        return *(int*)vector == *((int*)vector + 1);
    }

    /// <summary>
    /// There is no bounds check, so _Pos must be below the size.
    /// </summary>
    internal static unsafe int*
    IntVectorAt(std.IntVector* vector, uint _Pos)
    {
        return (int*)((int)(_Pos * 4) + *(int*)vector);
    }

    internal static unsafe void
    FileBufLock(std.FileBuf* fileBuf)
    {
        // The FILE pointer is int slot 21; nothing is locked when no file is open, and
        // FileBufUnlock follows the same rule.
        uint file = *((uint*)fileBuf + 21);
        if (file != 0)
            _lock_file(file);
    }

    internal static unsafe void
    FileBufUnlock(std.FileBuf* fileBuf)
    {
        uint file = *((uint*)fileBuf + 21);
        if (file != 0)
            _unlock_file(file);
    }

    /// <summary>
    /// First tries to step back in the get area. If a character precedes the read position and
    /// _Meta is −1 or equals it, the position moves back and 0 or _Meta is returned. Otherwise,
    /// with an open file and a real character, ungetc is tried when slot 17 holds no codecvt.
    /// Failing that, the character goes into the one-byte slot at byte 72, unless reading is
    /// already there. −1 is returned when nothing works.
    /// </summary>
    internal static unsafe int
    FileBufPutBack(std.FileBuf* fileBuf, int _Meta)
    {
        if (StreamBufGetNext((std.StreamBuf*)fileBuf) != null && (nuint)StreamBufGetFirst((std.StreamBuf*)fileBuf) < (nuint)StreamBufGetNext((std.StreamBuf*)fileBuf) &&
            (_Meta == -1 || (byte)*(StreamBufGetNext((std.StreamBuf*)fileBuf) - 1) == _Meta))
        {
            StreamBufStepBack((std.StreamBuf*)fileBuf);
            return _Meta == -1 ? 0 : _Meta;
        }
        uint file = *((uint*)fileBuf + 21);
        if (file != 0 && _Meta != -1)
        {
            if (*((int*)fileBuf + 17) == 0 && ungetc((byte)_Meta, (_iobuf*)file) != -1)
                return _Meta;
            std.FileBuf* putBackChar = (std.FileBuf*)((byte*)fileBuf + 72);
            if ((std.FileBuf*)StreamBufGetNext((std.StreamBuf*)fileBuf) != putBackChar)
            {
                *(sbyte*)putBackChar = (sbyte)_Meta;
                FileBufSetPutBackArea(fileBuf);
                return _Meta;
            }
        }
        return -1;
    }

    /// <summary>
    /// setvbuf gets mode 4 only when the buffer is null and the count is 0; otherwise it gets mode
    /// 0. On success FileBufInit with _Openfl resets the buffer and marks the file as owned, and
    /// this buffer is returned. With no file or a failed setvbuf the result is null.
    /// </summary>
    internal static unsafe std.StreamBuf*
    FileBufSetBuffer(std.FileBuf* fileBuf, sbyte* _Buffer, long _Count)
    {
        uint file = *((uint*)fileBuf + 21);
        if (file != 0)
        {
            int mode = (_Buffer == null && _Count == 0) ? 4 : 0;
            if (setvbuf(file, _Buffer, mode, (uint)_Count) == 0)
            {
                FileBufInit(fileBuf, *((int*)fileBuf + 21), std.FileBuf._Initfl._Openfl);
                return (std.StreamBuf*)fileBuf;
            }
        }
        return null;
    }

    /// <summary>
    /// When the facet never converts, slot 17 is cleared, which lets FileBufPutBack use ungetc.
    /// Otherwise the facet pointer is kept there and the buffer pointers are reset to empty.
    /// </summary>
    internal static unsafe void
    FileBufImbue(std.FileBuf* fileBuf, std.locale* _Loc)
    {
        std.CharCodecvt* codecvt;

        codecvt = use_facet(_Loc);
        if (always_noconv((std.codecvt_base*)codecvt))
        {
            *((int*)fileBuf + 17) = 0;
        }
        else
        {
            *((int*)fileBuf + 17) = (int)codecvt;
            StreamBufInit((std.StreamBuf*)fileBuf);
        }
    }

    internal static unsafe sbyte*
    StreamBufGetNext(std.StreamBuf* streamBuf)
    {
        // Slots 4, 8 and 12 hold pointers to the first, next and count words rather than the
        // values themselves, so each read goes through two levels.
        return (sbyte*)*(int*)*((int*)streamBuf + 8);
    }

    internal static unsafe sbyte*
    StreamBufGetFirst(std.StreamBuf* streamBuf)
    {
        return (sbyte*)*(int*)*((int*)streamBuf + 4);
    }

    /// <summary>
    /// Gives back one character: the remaining count rises by one and next moves back one. The new
    /// read position is returned.
    /// </summary>
    internal static unsafe sbyte*
    StreamBufStepBack(std.StreamBuf* streamBuf)
    {
        ++*(int*)*((int*)streamBuf + 12);
        return (sbyte*)--*(int*)*((int*)streamBuf + 8);
    }

    /// <summary>
    /// Redirects reading to the single byte at offset 72. Before the first switch, the current
    /// first pointer and the end (next + remaining count) are saved in slots 15 and 16. A repeat
    /// call made while already in the slot keeps those saved values.
    /// </summary>
    internal static unsafe void
    FileBufSetPutBackArea(std.FileBuf* fileBuf)
    {
        sbyte* putBackChar = (sbyte*)fileBuf + 72;
        if (StreamBufGetFirst((std.StreamBuf*)fileBuf) != putBackChar)
        {
            *((int*)fileBuf + 15) = (int)StreamBufGetFirst((std.StreamBuf*)fileBuf);
            *((int*)fileBuf + 16) = *(int*)*((int*)fileBuf + 8) + *(int*)*((int*)fileBuf + 12);
        }
        *(int*)*((int*)fileBuf + 4) = (int)putBackChar;
        *(int*)*((int*)fileBuf + 8) = (int)putBackChar;
        *(int*)*((int*)fileBuf + 12) = 1;
    }

    /// <summary>
    /// Points the six indirection slots at internal words 2, 3, 6, 7, 10 and 11 and zeroes those
    /// words. Every area is then empty, and StreamBufGetNext returns null until a buffer is set.
    /// </summary>
    internal static unsafe void
    StreamBufInit(std.StreamBuf* streamBuf)
    {
        *((int*)streamBuf + 4) = (int)((int*)streamBuf + 2);
        *((int*)streamBuf + 5) = (int)((int*)streamBuf + 3);
        *((int*)streamBuf + 8) = (int)((int*)streamBuf + 6);
        *((int*)streamBuf + 9) = (int)((int*)streamBuf + 7);
        *((int*)streamBuf + 12) = (int)((int*)streamBuf + 10);
        *((int*)streamBuf + 13) = (int)((int*)streamBuf + 11);
        *((int*)streamBuf + 2) = 0;
        *((int*)streamBuf + 3) = 0;
        *((int*)streamBuf + 6) = 0;
        *((int*)streamBuf + 7) = 0;
        *((int*)streamBuf + 10) = 0;
        *((int*)streamBuf + 11) = 0;
    }

    /// <summary>
    /// Byte 80 records ownership: 1 with _Openfl and 0 otherwise. FileBufDestroy checks it before
    /// closing.
    /// </summary>
    internal static unsafe void
    FileBufInit(std.FileBuf* fileBuf, int _File, std.FileBuf._Initfl _Which)
    {
        *((byte*)fileBuf + 80) = (byte)(_Which == std.FileBuf._Initfl._Openfl ? 1 : 0);
        *((byte*)fileBuf + 73) = 0;
        StreamBufInit((std.StreamBuf*)fileBuf);
        // MSVC points the get and put areas into its own FILE here; this runtime's FILE is the C
        // library's, so they stay empty and reads and writes go through the FILE calls.
        *((int*)fileBuf + 21) = _File;
        *((int*)fileBuf + 19) = 0;
        *((int*)fileBuf + 17) = 0;
    }

    /// <summary>
    /// Acts only on an owned buffer. It closes the FILE if one is held, then reinitialises with
    /// _Closefl, which clears both the file slot and the ownership byte, so a second call does
    /// nothing.
    /// </summary>
    internal static unsafe void
    FileBufDestroy(std.FileStream* fileBuf)
    {
        if (*((byte*)fileBuf + 80) != 0)
        {
            uint file = *((uint*)fileBuf + 21);
            if (file != 0)
                fclose(file);
            FileBufInit((std.FileBuf*)fileBuf, 0, std.FileBuf._Initfl._Closefl);
        }
    }

    internal static unsafe void
    StreamBufDestroy(std.StreamBufBase* streamBuf)
    {
        delete((void*)*((int*)streamBuf + 14));
    }

    /// <summary>
    /// Grows only when fewer than _Count free slots remain. The new capacity is 1.5 × the old one
    /// unless that would pass 29,826,161 elements (29,826,161 × 144 = 4,294,967,184, just under
    /// 2^32), and it is never less than size + _Count. Example: capacity 10, size 10 and _Count 1
    /// give 15. Elements are copy-constructed into the new block before the old one is tidied, so
    /// pointers into the old storage are invalid afterwards.
    /// </summary>
    internal static unsafe void
    ReserveObjects(std.ObjectVector* vector, uint _Count)
    {
        uint size = (uint)(*((int*)vector + 1) - *(int*)vector) / 144;
        if ((uint)(*((int*)vector + 2) - *((int*)vector + 1)) / 144 < _Count)
        {
            uint capacity = (uint)(*((int*)vector + 2) - *(int*)vector) / 144;
            uint grown = 29826161u - capacity / 2 < capacity ? 0u : capacity + capacity / 2;
            if (grown < size + _Count)
                grown = size + _Count;
            MDObject* block = (MDObject*)@new(grown * 144);
            MDObject* target = block;
            for (MDObject* source = (MDObject*)*(int*)vector; source != (MDObject*)*((int*)vector + 1); source = (MDObject*)((byte*)source + 144))
            {
                ConstructObject(target, source);
                target = (MDObject*)((byte*)target + 144);
            }
            TidyObjectVector(vector);
            *(int*)vector = (int)block;
            *((int*)vector + 1) = (int)target;
            *((int*)vector + 2) = (int)block + (int)(grown * 144);
        }
    }

    internal static unsafe void
    ObjectVectorPushBack(std.ObjectVector* vector, MDObject* _Val)
    {
        uint last = *((uint*)vector + 1);
        // When _Val points into the vector itself, its index is kept and the source is recomputed
        // after any reserve, because growing moves the elements. In both branches the vector grows
        // only when full, constructs at the end and advances the end by 144 bytes.
        if ((uint)_Val < last && *(uint*)vector <= (uint)_Val)
        {
            int index = ((int)_Val - *(int*)vector) / 144;
            if ((int)last == *((int*)vector + 2))
                ReserveObjects(vector, 1u);
            MDObject* source = (MDObject*)(index * 144 + *(int*)vector);
            MDObject* target = (MDObject*)*((int*)vector + 1);
            if (target != null)
                ConstructObject(target, source);
            *((int*)vector + 1) = *((int*)vector + 1) + 144;
        }
        else
        {
            if ((int)last == *((int*)vector + 2))
                ReserveObjects(vector, 1u);
            MDObject* target = (MDObject*)*((int*)vector + 1);
            if (target != null)
                ConstructObject(target, _Val);
            *((int*)vector + 1) = *((int*)vector + 1) + 144;
        }
    }

    internal static unsafe uint
    ObjectVectorSize(std.ObjectVector* vector)
    {
        return (uint)(*((int*)vector + 1) - *((int*)vector + 0)) / 144;
    }

    internal static unsafe MDObject*
    ObjectVectorAt(std.ObjectVector* vector, uint _Pos)
    {
        // There is no bounds check, so _Pos must be below ObjectVectorSize.
        return (MDObject*)((int)(_Pos * 144) + *(int*)vector);
    }

    internal static unsafe uint
    ChunkVectorSize(std.ChunkVector* vector)
    {
        // Entries are 16 bytes, so >> 4 turns the byte span into a count.
        return (uint)(*((int*)vector + 1) - *(int*)vector) >> 4;
    }

    internal static unsafe std.UntypedVector*
    VectorConstruct(std.UntypedVector* vector)
    {
        *(int*)vector = 0;
        *((int*)vector + 1) = 0;
        *((int*)vector + 2) = 0;
        return vector;
    }
    #endregion
}
