/*
 * Packs events onto a timeline, moving a new event later while too many events share a frame, and
 * tracks motion rectangles on an integer cell grid. A CMotionOverlap object begins with a growable
 * array of 20-byte rectangles (left, right, top, bottom, cached area). It also holds a data
 * manager, a cell grid with its width, height and cell count, a per-frame event cap and an overlap
 * share. InitMotionOverlap must run before the grid methods: it stores the data manager and
 * allocates the grid, which MarkMotionRectCells stamps and CountOverlappedCells reads back. The
 * placement methods read group members through the data manager and write start and end frames
 * into the new event, while the remaining methods handle object frame lists, XML loading, size
 * filters and pixel sizes rounded to multiples of eight.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal unsafe partial class Module1
{

    /// <summary>
    /// Copies the frame at _Val into the storage at _Ptr, skipping the copy when _Ptr is null; the
    /// flag set after the copy lets the finally block release the storage only when the copy did
    /// not complete.
    /// </summary>
    internal static void ConstructFrameFromRef(std.FrameAllocator* self, MDObjectFrame* _Ptr, MDObjectFrame* _Val)
    {
        MDObjectFrame* target;
        bool constructed;

        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyObjectFrame(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, (void*)_Ptr);
        }

    }

    /// <summary>
    /// Zeroes all five ints, so left, right, top, bottom and area are 0; UnionWithMotionRect treats
    /// such a rectangle as empty and replaces it with the other operand.
    /// </summary>
    internal static MotionRect* ConstructEmptyMotionRect(MotionRect *self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 12) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Stores the edges as left, right, top, bottom at offsets 0, 4, 8 and 12 and caches the area
    /// at 16; for l=10, r=30, t=5, b=25 the area is (30-10)*(25-5)=400. The edges are not checked,
    /// so r&lt;l puts a negative width into the product.
    /// </summary>
    internal static void SetMotionRect(MotionRect* self, int l, int r, int t, int b)
    {
        *(int*)self = l;
        *(int*)((byte*)self + 4) = r;
        *(int*)((byte*)self + 8) = t;
        *(int*)((byte*)self + 12) = b;
        *(int*)((byte*)self + 16) = (r - l) * (b - t);
    }

    /// <summary>
    /// Returns true only when the rectangles share interior area: both axes use strict less-than
    /// with right and bottom exclusive, so x ranges [0,10) and [10,20) touch but do not intersect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MotionRectsIntersect(MotionRect* self, MotionRect* r2)
    {
        return *(int*)self < *(int*)((byte*)r2 + 4) && *(int*)r2 < *(int*)((byte*)self + 4) && *(int*)((byte*)self + 8) < *(int*)((byte*)r2 + 12) && *(int*)((byte*)r2 + 8) < *(int*)((byte*)self + 12);
    }

    /// <summary>
    /// Grows self to the bounding box of self and r2, then recomputes the cached area. A rectangle
    /// whose four edges sum to zero counts as empty: an empty self takes r2's edges, and an empty
    /// r2 leaves self's edges as they are.
    /// </summary>
    internal static void UnionWithMotionRect(MotionRect* self, MotionRect* r2)
    {
        int bottom;
        int otherLeft;
        int top;
        int right;
        int left;

        bottom = *(int*)((byte*)self + 12);
        top = *(int*)((byte*)self + 8);
        right = *(int*)((byte*)self + 4);
        left = *(int*)self;
        // All four edges of self are read before any write, because the first assignment below
        // overwrites left.
        if (left + right + top + bottom == 0)
        {
            *(int*)self = *(int*)r2;
            *(int*)((byte*)self + 4) = *(int*)((byte*)r2 + 4);
            *(int*)((byte*)self + 8) = *(int*)((byte*)r2 + 8);
            *(int*)((byte*)self + 12) = *(int*)((byte*)r2 + 12);
        }
        else
        {
            otherLeft = *(int*)r2;
            // r2 gets the same sum-to-zero test; an empty r2 skips straight to the area update.
            if (*(int*)((byte*)r2 + 12) + *(int*)((byte*)r2 + 4) + otherLeft + *(int*)((byte*)r2 + 8) != 0)
            {
                int newTop = 0;
                int otherTop = 0;
                int newRight = 0;
                int otherRight = 0;
                int newBottom = 0;
                int newLeft = 0;
                int otherBottom = 0;
                // Example: self (0,10,0,10) and r2 (5,20,2,30) give (0,20,0,30), and the area line
                // below stores 30*20=600.
                if (left < otherLeft)
                {
                    newLeft = left;
                }
                else
                {
                    newLeft = otherLeft;
                }
                *(int*)self = newLeft;
                otherRight = *(int*)((byte*)r2 + 4);
                if (right > otherRight)
                {
                    newRight = right;
                }
                else
                {
                    newRight = otherRight;
                }
                *(int*)((byte*)self + 4) = newRight;
                otherTop = *(int*)((byte*)r2 + 8);
                if (top < otherTop)
                {
                    newTop = top;
                }
                else
                {
                    newTop = otherTop;
                }
                *(int*)((byte*)self + 8) = newTop;
                otherBottom = *(int*)((byte*)r2 + 12);
                if (bottom > otherBottom)
                {
                    newBottom = bottom;
                }
                else
                {
                    newBottom = otherBottom;
                }
                *(int*)((byte*)self + 12) = newBottom;
            }
        }
        *(int*)((byte*)self + 16) = (*(int*)((byte*)self + 12) - *(int*)((byte*)self + 8)) * (*(int*)((byte*)self + 4) - *(int*)self);
    }

    /// <summary>
    /// Returns the area cached at offset 16 by SetMotionRect or UnionWithMotionRect; it is not
    /// recomputed here, so edges written directly keep the old area.
    /// </summary>
    internal static int GetMotionRectArea(MotionRect* self)
    {
        return *(int*)((byte*)self + 16);
    }

    /// <summary>
    /// Frees the cell grid allocated by InitMotionOverlap and clears its pointer, so a second
    /// release frees nothing. It then destroys the rectangle array that starts at offset 0 of the
    /// object.
    /// </summary>
    internal static void DestructMotionOverlap(CMotionOverlap* self)
    {
        free((void*)(*(int*)((byte*)self + 68)));
        *(int*)((byte*)self + 68) = 0;
        DestructMotionRectVector((std.MotionRectVector*)self);
    }

    /// <summary>
    /// Returns the start frame (offset 24) of one layer object fetched through the data manager.
    /// numGroup values up to 3 all map to object 0 and larger ones to object numGroup-3, so
    /// numGroup 5 reads object 2.
    /// </summary>
    internal static int GetGroupStartFrame(CMotionOverlap* self, int layer, int numGroup)
    {
        MDObject* groupObject;
        int startFrame;

        if (numGroup <= 3)
        {
            groupObject = GetLayerObject((DataManager*)*(int*)((byte*)self + 60), layer, 0);
        }
        else
        {
            groupObject = GetLayerObject((DataManager*)*(int*)((byte*)self + 60), layer, numGroup - 3);
        }
        startFrame = *(int*)((byte*)groupObject + 24);
        return startFrame;
    }

    /// <summary>
    /// Stamps id into every grid cell covered by rect; the grid is row-major with the row stride at
    /// offset 44, and right and bottom are exclusive. A cell holding 0 is free and takes id, while
    /// any other cell becomes -1 and adds one to the returned count, so the grid must be zeroed
    /// before the first call.
    /// </summary>
    internal static int MarkMotionRectCells(CMotionOverlap* self, int id, int* buf, MotionRect* rect)
    {
        int* cell;
        int columnsLeft;
        int rowsLeft;
        int rowOffset;
        int overlaps;

        overlaps = 0;
        int left = *(int*)rect;
        int right = *(int*)((byte*)rect + 4);
        int top = *(int*)((byte*)rect + 8);
        int bottom = *(int*)((byte*)rect + 12);
        // First row of the rectangle: with stride 100 and top 3 the row offset is 300, and column
        // left of that row is element 300+left.
        rowOffset = *(int*)((byte*)self + 44) * top;
        // An empty height returns 0 at once; the do-while loops need at least one pass, hence this
        // guard and the left<right guard on each row.
        if (top < bottom)
        {
            rowsLeft = bottom - top;
            do
            {
                if (left < right)
                {
                    cell = (int*)((rowOffset + left) * 4 + (byte*)buf);
                    columnsLeft = right - left;
                    do
                    {
                        if (*cell == 0)
                        {
                            *cell = id;
                        }
                        else
                        {
                            *cell = -1;
                            // A cell that is already -1 is counted again, so the result counts
                            // covered cells that were not free, not distinct other owners.
                            overlaps = overlaps + 1;
                        }
                        cell = (int*)((byte*)cell + 4);
                        columnsLeft = columnsLeft - 1;
                    }
                    while ((uint)columnsLeft > 0u);
                }
                // Advances by a full grid row, whatever the rectangle width.
                rowOffset = *(int*)((byte*)self + 44) + rowOffset;
                rowsLeft = rowsLeft - 1;
            }
            while ((uint)rowsLeft > 0u);
        }
        return overlaps;
    }

    /// <summary>
    /// Counts the cells inside rect that MarkMotionRectCells left at -1, meaning cells covered more
    /// than once, without changing the grid; it walks the same row-major layout with the stride at
    /// offset 44.
    /// </summary>
    internal static int CountOverlappedCells(CMotionOverlap* self, int id, int* buf, MotionRect* rect)
    {
        int rowStart;
        int index;
        int rowsLeft;
        int overlaps;
        int rowEnd;
        int stride;
        int top;
        int bottom;

        overlaps = 0;
        int left = *(int*)rect;
        top = *(int*)((byte*)rect + 8);
        bottom = *(int*)((byte*)rect + 12);
        stride = *(int*)((byte*)self + 44);
        rowStart = stride * top + left;
        int width = *(int*)((byte*)rect + 4) - left;
        if (top < bottom)
        {
            rowsLeft = bottom - top;
            do
            {
                // rowEnd is exclusive: for left 2 and right 5 the width is 3, so indices rowStart
                // to rowStart+2 are read.
                rowEnd = width + rowStart;
                index = rowStart;
                if (rowStart < rowEnd)
                {
                    do
                    {
                        if (*(int*)((byte*)buf + index * 4) == -1)
                        {
                            overlaps = overlaps + 1;
                        }
                        index = index + 1;
                    }
                    while (index < rowEnd);
                }
                rowStart = stride + rowStart;
                rowsLeft = rowsLeft - 1;
            }
            while ((uint)rowsLeft > 0u);
        }
        return overlaps;
    }

    /// <summary>
    /// Places newEvent directly after the group: its start (offset 24) becomes the end (offset 28)
    /// of the last member, object numInGroup-1, and its end adds the number of boxes in the new
    /// event's list entry. With a last end of 40 and 6 boxes the event spans 40 to 46, and 46 is
    /// returned; startFrame is not read.
    /// </summary>
    internal static int PlaceEventAfterGroup(CMotionOverlap* self, int layer, int startFrame, int numInGroup, std.MotionRectVector* commonBoundBoxList, MDObject* newEvent, int newEventNum)
    {
        int endFrame = 0;
        std.MotionRectVector* boxes = null;
        int lastEnd = 0;
        MDObject* lastObject = GetLayerObject((DataManager*)*(int*)((byte*)self + 60), layer, numInGroup - 1);
        lastEnd = *(int*)((byte*)lastObject + 28);
        *(int*)((byte*)newEvent + 24) = lastEnd;
        // commonBoundBoxList entries are 16-byte rectangle arrays, so entry k starts 16*k bytes
        // in, and each 20-byte rectangle counts as one frame.
        boxes = (std.MotionRectVector*)(newEventNum * 16 + (byte*)commonBoundBoxList);
        endFrame = lastEnd + (*(int*)((byte*)boxes + 4) - *(int*)boxes) / 20;
        *(int*)((byte*)newEvent + 28) = endFrame;
        return endFrame;
    }

    /// <summary>
    /// Moves newEvent forward from startFrame until the new event plus the group members present on
    /// each of its frames stays within the cap at offset 52. Each pass tests one frame of the new
    /// event; on overflow startFrame moves one frame later and the test restarts at the new event's
    /// first frame. A nonzero byte at offset 40 ends the search and returns 0 without writing the
    /// event.
    /// </summary>
    internal static int PlaceEventOverlappingGroup(CMotionOverlap* self, int layer, int startFrame, int numInGroup, std.MotionRectVector* commonBoundBoxList, MDObject* newEvent, int newEventNum)
    {
        std.MotionRectVector* newBoxes = null;
        int eventsInFrame = 0;
        uint offset = 0;
        std.MotionRectVector* boxes = null;
        int memberLength = 0;
        int member = 0;
        bool full = false;
        int frame = startFrame;
        newBoxes = (std.MotionRectVector*)((byte*)commonBoundBoxList + newEventNum * 16);
        // An event with no boxes skips the search, keeps the given startFrame for both start and
        // end, and returns 0.
        if (0u < (uint)((*(int*)((byte*)newBoxes + 4) - *(int*)newBoxes) / 20))
        {
            for (; ; )
            {
                if (*((byte*)self + 40) != 0)
                {
                    return 0;
                }
                // The count starts at 1 for the new event itself.
                eventsInFrame = 1;
                full = false;
                int finished = 0;
                member = 0;
                if (0 < numInGroup)
                {
                    boxes = commonBoundBoxList;
                    do
                    {
                        MDObject* groupObject = GetLayerObject((DataManager*)*(int*)((byte*)self + 60), layer, member);
                        // The difference is unsigned, so a frame before the member's start wraps
                        // to a large value; that member then counts as finished and adds no event.
                        uint memberOffset = (uint)(frame - *(int*)((byte*)groupObject + 24));
                        memberLength = (*(int*)((byte*)boxes + 4) - *(int*)boxes) / 20;
                        if (memberOffset >= (uint)memberLength)
                        {
                            finished = finished + 1;
                            // The frame right after a member's last box still counts as taken by
                            // that member.
                            if (memberOffset == (uint)memberLength)
                            {
                                bool tooManyAtEnd = false;
                                eventsInFrame = eventsInFrame + 1;
                                if (eventsInFrame > *(int*)((byte*)self + 52))
                                {
                                    tooManyAtEnd = true;
                                }
                                full = tooManyAtEnd;
                                if (tooManyAtEnd)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bool tooMany = false;
                            eventsInFrame = eventsInFrame + 1;
                            if (eventsInFrame > *(int*)((byte*)self + 52))
                            {
                                tooMany = true;
                            }
                            full = tooMany;
                            if (tooMany)
                            {
                                break;
                            }
                        }
                        member = member + 1;
                        boxes = (std.MotionRectVector*)((byte*)boxes + 16);
                    }
                    while (member < numInGroup);
                }
                // The search stops once every member is finished at this frame. With a cap of 1,
                // one member starting at frame 10 with 5 boxes, and a 3-box new event from 12,
                // frames 12 to 14 overflow and push startFrame to 15. Frame 15 (member offset 5,
                // equal to its length) overflows too, so the loop ends there with full set.
                if (finished == numInGroup)
                {
                    break;
                }
                // An overflow restarts the window one frame later; otherwise the next frame of the
                // new event is tested.
                if (full)
                {
                    startFrame = startFrame + 1;
                    frame = startFrame;
                    offset = 0u;
                }
                else
                {
                    offset = offset + 1u;
                    frame = frame + 1;
                }
                // Testing all L frames of the new event ends the search with offset equal to L.
                // With a cap of 2 in the example above, frames 12 to 14 each hold 2 events, so the
                // event stays at 12 to 15 and 3 is returned.
                if (offset >= (uint)((*(int*)((byte*)newBoxes + 4) - *(int*)newBoxes) / 20))
                {
                    break;
                }
            }
            // full remains set after the loop only when the last tested frame both overflowed and
            // left every member finished. The return value then becomes L plus the final
            // startFrame: 3+15=18 in the cap-of-1 example, with the event written as 15 to 18.
            if (full)
            {
                offset = (uint)((*(int*)((byte*)newBoxes + 4) - *(int*)newBoxes) / 20 + startFrame);
            }
        }
        *(int*)((byte*)newEvent + 24) = startFrame;
        *(int*)((byte*)newEvent + 28) = (*(int*)((byte*)newBoxes + 4) - *(int*)newBoxes) / 20 + startFrame;
        return (int)offset;
    }

    /// <summary>
    /// Increments the caller's per-frame count and reports whether it now exceeds the cap at offset
    /// 52; the count stays incremented either way. This is the same test PlaceEventOverlappingGroup
    /// makes inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AddEventExceedsMax(CMotionOverlap* self, int* numEventsInFrame)
    {
        bool tooMany = false;
        *numEventsInFrame = *numEventsInFrame + 1;
        if (*numEventsInFrame > *(int*)((byte*)self + 52))
        {
            tooMany = true;
        }
        return tooMany;
    }

    /// <summary>
    /// Stores the overlap share at offset 56 and raises any value below 0.2 to 0.2; 0.1 becomes 0.2
    /// while 0.5 is kept.
    /// </summary>
    internal static void SetOverlapShare(CMotionOverlap* self, float percent)
    {
        *(float*)((byte*)self + 56) = percent;
        if (percent < 0.20000000298023224)
        {
            *(float*)((byte*)self + 56) = 0.2f;
        }
    }

    /// <summary>
    /// Stores the per-frame event cap read by the placement methods and lowers values above 16 to
    /// 16; values of 16 or less, including zero and negatives, are stored unchanged.
    /// </summary>
    internal static void SetMaxEventsPerFrame(CMotionOverlap* self, int newValue)
    {
        *(int*)((byte*)self + 52) = newValue;
        if (newValue > 16)
        {
            *(int*)((byte*)self + 52) = 16;
        }
        if (*(int*)((byte*)self + 52) > 100)
        {
            *(int*)((byte*)self + 52) = 100;
        }
    }

    /// <summary>
    /// Binds the data manager and allocates the cell grid as width (offset 44) times height (offset
    /// 48) ints, with the cell count stored at offset 72. Any earlier grid is freed first, so the
    /// call can be repeated. With a null manager no grid is allocated, the pointer stays 0 and
    /// NullDataManager is returned; malloc leaves the cells unset, so they must be cleared before
    /// marking.
    /// </summary>
    internal static VideoSummary.ResultCode InitMotionOverlap(CMotionOverlap* self, DataManager* dataManager)
    {
        VideoSummary.ResultCode result;
        uint byteCount;
        int cellCount;

        result = VideoSummary.ResultCode.E_OK;
        *(int*)((byte*)self + 60) = (int)dataManager;
        free((void*)(*(int*)((byte*)self + 68)));
        *(int*)((byte*)self + 68) = 0;
        // For a 320 by 240 grid the count is 76800 and the request is 307200 bytes.
        cellCount = *(int*)((byte*)self + 48) * *(int*)((byte*)self + 44);
        *(int*)((byte*)self + 72) = cellCount;
        if (*(int*)((byte*)self + 60) != 0)
        {
            // Counts above 0x3FFFFFFF, and negative counts read as unsigned, would overflow four
            // times the count in 32 bits, so the request is set to uint.MaxValue instead of
            // wrapping to a small size.
            if ((uint)cellCount <= 1073741823u)
            {
                byteCount = (uint)(cellCount << 2);
            }
            else
            {
                byteCount = uint.MaxValue;
            }
            *(int*)((byte*)self + 68) = (int)malloc(byteCount);
        }
        else
        {
            result = VideoSummary.ResultCode.NullDataManager;
        }
        return result;
    }

    /// <summary>
    /// Grows the rectangle array at offset 0 to exactly n elements when its capacity is smaller,
    /// and never shrinks it. Elements are copied into the new block first, the size is read before
    /// the old block is released, and only then are the begin, end and capacity-end pointers at
    /// offsets 0, 4 and 8 rewritten. Growing 4 elements to n=6 leaves end at memory+80 and capacity
    /// end at memory+120.
    /// </summary>
    internal static void ReserveMotionRectCapacity(CMotionOverlap* self, int n)
    {
        uint size;
        MotionRect* memory;

        if (MotionRectVectorCapacity((std.MotionRectVector*)self) < (uint)n)
        {
            memory = AllocateMotionRects((std.MotionRectAllocator*)((byte*)self + 12), (uint)n);
            UncheckedMoveMotionRects((std.MotionRectVector*)self, (MotionRect*)(*(int*)self), (MotionRect*)(*(int*)((byte*)self + 4)), memory);
            size = MotionRectVectorSize((std.MotionRectVector*)self);
            if (*(int*)self != 0)
            {
                DestroyMotionRectRange((std.MotionRectVector*)self, (MotionRect*)(*(int*)self), (MotionRect*)(*(int*)((byte*)self + 4)));
                DeallocateMotionRects((std.MotionRectAllocator*)((byte*)self + 12), (MotionRect*)(*(int*)self), MotionRectVectorCapacity((std.MotionRectVector*)self));
            }
            // Iterators into the old block are invalidated before the pointers move to the new
            // one.
            OrphanAllIterators((std._Container_base0*)self);
            *(int*)((byte*)self + 8) = (int)((byte*)memory + n * 20);
            *(int*)((byte*)self + 4) = (int)((byte*)memory + (int)(size * 20u));
            *(int*)self = (int)memory;
        }
    }

    /// <summary>
    /// Begin, end and capacity end all start as null, so size and capacity both compute to 0.
    /// </summary>
    internal static std.MotionRectVector* ConstructMotionRectVector(std.MotionRectVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Releases the storage and resets all three pointers, leaving an empty array that can be
    /// reused or destroyed again.
    /// </summary>
    internal static void DestructMotionRectVector(std.MotionRectVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// The size is the byte distance from begin to end divided by the 20-byte element size.
    /// </summary>
    internal static uint MotionRectVectorSize(std.MotionRectVector* self)
    {
        uint count;

        count = (uint)(((*(int*)((byte*)self + 4) - *(int*)self) / 20));
        return count;
    }

    /// <summary>
    /// There is no range check; _Pos must be below the size for the result to point at a stored
    /// element.
    /// </summary>
    internal static MotionRect* MotionRectVectorAt(std.MotionRectVector* self, uint _Pos)
    {
        return (MotionRect*)((int)(_Pos * 20u) + *(int*)self);
    }

    /// <summary>
    /// Appends a copy of _Val and calls ReserveMotionRects when end has reached capacity end. When
    /// _Val points into the array itself, its index is taken before growth and the source is
    /// re-derived afterwards, because growth moves the elements and the old address would point
    /// into released memory.
    /// </summary>
    internal static void MotionRectVectorPushBack(std.MotionRectVector* self, MotionRect* _Val)
    {
        void* slot;
        MotionRect* target;
        MotionRect* source;
        uint end = (uint)(*(int*)((byte*)self + 4));
        int inside;
        if (!((uint)_Val >= end) && !((uint)(*(int*)self) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        MotionRect* slotRect;
        if (inside != 0)
        {
            // Example: with begin at 1000 and _Val at 1040 the index is 2, read back as begin+40
            // in whichever block holds the elements after growth.
            int index = ((int)_Val - *(int*)self) / 20;
            if ((int)end == *(int*)((byte*)self + 8))
            {
                ReserveMotionRects(self, 1u);
            }
            source = (MotionRect*)(index * 20 + *(int*)self);
            target = (MotionRect*)(*(int*)((byte*)self + 4));
            MotionRect* placed = target;
            bool constructed = false;
            try
            {
                if (target != null)
                {
                    *(int*)target = *(int*)source;
                    *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
                    *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
                    *(int*)((byte*)target + 12) = *(int*)((byte*)source + 12);
                    *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)placed, (void*)target);
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 20;
        }
        else
        {
            // A value outside the array keeps its address when the array grows, so it is copied
            // directly into the new end slot.
            if ((int)end == *(int*)((byte*)self + 8))
            {
                ReserveMotionRects(self, 1u);
            }
            slot = (void*)(*(int*)((byte*)self + 4));
            slotRect = (MotionRect*)slot;
            bool copied = false;
            try
            {
                if (slot != null)
                {
                    *(int*)slot = *(int*)_Val;
                    *(int*)((byte*)slot + 4) = *(int*)((byte*)_Val + 4);
                    *(int*)((byte*)slot + 8) = *(int*)((byte*)_Val + 8);
                    *(int*)((byte*)slot + 12) = *(int*)((byte*)_Val + 12);
                    *(int*)((byte*)slot + 16) = *(int*)((byte*)_Val + 16);
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                    delete((void*)slotRect, slot);
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 20;
        }
    }

    /// <summary>
    /// Begin and end iterators hold only the raw element pointer.
    /// </summary>
    internal static std.MotionRectIterator* MotionRectVectorBegin(std.MotionRectVector* self, std.MotionRectIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static std.MotionRectIterator* MotionRectVectorEnd(std.MotionRectVector* self, std.MotionRectIterator* result)
    {
        *(int*)result = *(int*)((byte*)self + 4);
        return result;
    }

    /// <summary>
    /// True when _Ptr lies in [begin, end), the same test the push-back uses for self-insertion; a
    /// pointer into spare capacity counts as outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MotionRectVectorInside(std.MotionRectVector* self, MotionRect* _Ptr)
    {
        int inside;
        if (!((uint)_Ptr >= (uint)(*(int*)((byte*)self + 4))) && !((uint)(*(int*)self) > (uint)_Ptr))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        return (byte)inside != 0;
    }

    /// <summary>
    /// Ensures room for _Count more elements beyond the size, taking the new capacity from
    /// GrowMotionRectCapacity so that repeated appends grow by half each time instead of one at a
    /// time. ReserveMotionRectCapacity reads the array from offset 0 of the object it receives, so
    /// the vector pointer is passed through a cast.
    /// </summary>
    internal static void ReserveMotionRects(std.MotionRectVector* self, uint _Count)
    {
        if (MotionRectVectorCapacity(self) < MotionRectVectorSize(self) + _Count)
        {
            ReserveMotionRectCapacity((CMotionOverlap*)self, (int)GrowMotionRectCapacity(self, MotionRectVectorSize(self) + _Count));
        }
    }

    /// <summary>
    /// Performs the same release and reset as DestructMotionRectVector.
    /// </summary>
    internal static void TidyMotionRectVector(std.MotionRectVector* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// Rectangles hold only integers, so destroying a range does no work.
    /// </summary>
    internal static void DestroyMotionRectRange(std.MotionRectVector* self, MotionRect* first, MotionRect* last)
    {
    }

    internal static std.MotionRectVectorVal* ConstructMotionRectVectorVal(std.MotionRectVectorVal* self, std.MotionRectAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static void DestroyMotionRectVectorVal(std.MotionRectVectorVal* self)
    {
    }

    internal static std.MotionRectAllocator* InitMotionRectAllocator(std.MotionRectAllocator* self)
    {
        return self;
    }

    [SpecialName]
    internal static std.MotionRectAllocator* InitMotionRectAllocator(std.MotionRectAllocator* self, std.MotionRectAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// The capacity is the byte distance from begin to capacity end divided by 20.
    /// </summary>
    internal static uint MotionRectVectorCapacity(std.MotionRectVector* self)
    {
        uint capacity;
        capacity = (uint)(((*(int*)((byte*)self + 8) - *(int*)self) / 20));
        return capacity;
    }

    /// <summary>
    /// Fixed upper bound of 214748364 elements, the same limit GrowMotionRectCapacity checks
    /// against.
    /// </summary>
    internal static uint MotionRectVectorMaxSize(std.MotionRectVector* self)
    {
        return 214748364u;
    }

    internal static void OrphanMotionRectRange(std.MotionRectVector* self, MotionRect* _First, MotionRect* _Last)
    {
    }

    /// <summary>
    /// Computes the next capacity as 1.5 times the current one, or 0 when that would pass
    /// 214748364, and then takes at least _Count. Capacity 10 needing 11 grows to 15, capacity 0
    /// needing 1 gives 1, and capacity 10 needing 20 gives 20.
    /// </summary>
    internal static uint GrowMotionRectCapacity(std.MotionRectVector* self, uint _Count)
    {
        uint grown = 0;
        uint half;
        uint capacity;

        capacity = (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 20);
        half = capacity >> 1;
        // The test is written as 214748364-half < capacity so that the check itself cannot
        // overflow.
        if (214748364u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// The element count is not used; the block is released as a whole.
    /// </summary>
    internal static void DeallocateMotionRects(std.MotionRectAllocator* self, MotionRect* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static std.MotionRectIterator* ConstructMotionRectIterator(std.MotionRectIterator* self, MotionRect* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MotionRectIteratorNotEqual(std.MotionRectConstIterator* self, std.MotionRectConstIterator* _Right)
    {
        bool equal = *(int*)self == *(int*)_Right;
        return !equal;
    }

    internal static MotionRect* AllocateMotionRects(std.MotionRectAllocator* self, uint _Count)
    {
        return AllocateMotionRectBlock(_Count, 0);
    }

    internal static uint MotionRectAllocatorMaxSize(std.MotionRectAllocator* self)
    {
        return 214748364u;
    }

    internal static std.MotionRectConstIterator* ConstructMotionRectConstIterator(std.MotionRectConstIterator* self, MotionRect* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MotionRectIteratorEqual(std.MotionRectConstIterator* self, std.MotionRectConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static void CheckMotionRectIteratorCompat(std.MotionRectConstIterator* self, std.MotionRectConstIterator* other)
    {
    }

    internal static MotionRect* MotionRectAddress(MotionRect* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies all five ints, including the cached area, into _Pdest when it is not null; the
    /// finally block releases the target only when the copy did not finish.
    /// </summary>
    internal static void ConstructMotionRectValue(std.MotionRectAllocator* _Alval, MotionRect* _Pdest, MotionRect* _Src)
    {
        MotionRect* target;
        bool constructed;

        target = _Pdest;
        constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 8) = *(int*)((byte*)_Src + 8);
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
                *(int*)((byte*)_Pdest + 16) = *(int*)((byte*)_Src + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, (void*)_Pdest);
        }

    }

    /// <summary>
    /// Performs the same five-int copy for moved elements; the source keeps its values, so moving
    /// and copying give the same result.
    /// </summary>
    internal static void MoveConstructMotionRectValue(std.MotionRectAllocator* _Alval, MotionRect* _Pdest, MotionRect* _Src)
    {
        MotionRect* target;
        void* place = _Pdest;
        target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 8) = *(int*)((byte*)_Src + 8);
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
                *(int*)((byte*)_Pdest + 16) = *(int*)((byte*)_Src + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, place);
        }

    }

    /// <summary>
    /// Copies the current elements into uninitialized storage at _Ptr using the allocator at offset
    /// 12, and returns the end of the copied range.
    /// </summary>
    internal static MotionRect* UncheckedMoveMotionRects(std.MotionRectVector* self, MotionRect* _First, MotionRect* _Last, MotionRect* _Ptr)
    {
        return UninitializedMoveMotionRects(_First, _Last, _Ptr, (std.MotionRectAllocator*)((byte*)self + 12), 0, default);
    }

    internal static void DestroyMotionRects(MotionRect* _First, MotionRect* _Last, std.MotionRectAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns null for a zero count without calling new; otherwise it requests _Count*20 bytes.
    /// </summary>
    internal static MotionRect* AllocateMotionRectBlock(uint _Count, int __unnamed001)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            memory = @new(_Count * 20u);
        }
        return (MotionRect*)memory;
    }

    internal static void ConstructMotionRect(std.MotionRectAllocator* self, MotionRect* _Ptr, MotionRect* _Val)
    {
        MotionRect* target;
        void* place = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
                *(int*)((byte*)_Ptr + 16) = *(int*)((byte*)_Val + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, place);
        }

    }

    internal static MotionRect* ForwardMotionRect(MotionRect* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructMotionRectFromRef(std.MotionRectAllocator* self, MotionRect* _Ptr, MotionRect* _Val)
    {
        MotionRect* target;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
                *(int*)((byte*)_Ptr + 16) = *(int*)((byte*)_Val + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, (void*)_Ptr);
        }

    }

    internal static MotionRect* ForwardMotionRectFromRef(MotionRect* _Arg)
    {
        return _Arg;
    }

    internal static std._Nonscalar_ptr_iterator_tag MotionRectPointerCategory(MotionRect* first, MotionRect* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static MotionRect* UninitializedMoveMotionRects(MotionRect* _First, MotionRect* _Last, MotionRect* _Dest, std.MotionRectAllocator* _Al)
    {
        return UninitializedMoveMotionRects(_First, _Last, _Dest, _Al, 0, default);
    }

    internal static void DestroyMotionRects(MotionRect* _First, MotionRect* _Last, std.MotionRectAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static void PlaceMotionRect(MotionRect* _Ptr, MotionRect* _Val)
    {
        MotionRect* target;
        void* place = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
                *(int*)((byte*)_Ptr + 16) = *(int*)((byte*)_Val + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, place);
        }

    }

    internal static MotionRect* ForwardPlacedMotionRect(MotionRect* _Arg)
    {
        return _Arg;
    }

    internal static MotionRect* MotionRectValueType(MotionRect* self)
    {
        return null;
    }

    /// <summary>
    /// Walks [_First, _Last) in 20-byte steps, copying each element to the matching slot from _Dest
    /// on, and returns one past the last written slot. Three elements written from 2000 return
    /// 2060, and an empty range returns _Dest.
    /// </summary>
    internal static MotionRect* UninitializedMoveMotionRects(MotionRect* _First, MotionRect* _Last, MotionRect* _Dest, std.MotionRectAllocator* _Al, int __unnamed004, std._Nonscalar_ptr_iterator_tag tag)
    {
        MotionRect* source = _First;
        MotionRect* target = _Dest;
        if (_First != _Last)
        {
            do
            {
                MoveConstructMotionRectValue(_Al, target, source);
                target = (MotionRect*)((byte*)target + 20);
                source = (MotionRect*)((byte*)source + 20);
            }
            while (source != _Last);
        }
        return target;
    }

    internal static void DestroyMotionRectValue(std.MotionRectAllocator* _Alval, MotionRect* _Pdest)
    {
    }

    internal static void DestroyMotionRect(std.MotionRectAllocator* self, MotionRect* _Ptr)
    {
    }

    internal static void ConstructMotionRectValueFromRef(std.MotionRectAllocator* _Alval, MotionRect* _Pdest, MotionRect* _Src)
    {
        MotionRect* target;
        target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 8) = *(int*)((byte*)_Src + 8);
                *(int*)((byte*)_Pdest + 12) = *(int*)((byte*)_Src + 12);
                *(int*)((byte*)_Pdest + 16) = *(int*)((byte*)_Src + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, (void*)_Pdest);
        }

    }

    internal static void DestroyMotionRectAt(MotionRect* _Ptr)
    {

    }

    internal static void MoveConstructMotionRect(std.MotionRectAllocator* self, MotionRect* _Ptr, MotionRect* _Val)
    {
        MotionRect* target;
        target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 8) = *(int*)((byte*)_Val + 8);
                *(int*)((byte*)_Ptr + 12) = *(int*)((byte*)_Val + 12);
                *(int*)((byte*)_Ptr + 16) = *(int*)((byte*)_Val + 16);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)target, (void*)_Ptr);
        }

    }

    internal static MotionRect* ForwardMotionRectRvalue(MotionRect* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The interval comparisons treat the first 8 bytes as one signed 64-bit value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntervalEqual(MDInterval* self, MDInterval* r)
    {
        return *(long*)self == *(long*)r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntervalGreater(MDInterval* self, MDInterval* r)
    {
        return *(long*)self > *(long*)r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntervalLessOrEqual(MDInterval* self, MDInterval* r)
    {
        return *(long*)self <= *(long*)r;
    }

    /// <summary>
    /// Constructs both intervals at offsets 8 and 16, then zeroes the two leading ints.
    /// </summary>
    internal static _groupEvent* ConstructGroupEvent(_groupEvent* self)
    {
        ConstructInterval((MDInterval*)((byte*)self + 8));
        ConstructInterval((MDInterval*)((byte*)self + 16));
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Frames live in an array at offset 104 with 48-byte elements; the count is its byte span
    /// divided by 48.
    /// </summary>
    internal static int GetFrameCount(MDObject* self)
    {
        return (*(int*)((byte*)self + 104 + 4) - *(int*)((byte*)self + 104)) / 48;
    }

    /// <summary>
    /// Appends a frame unless one with an equal timestamp is already stored, returning false in
    /// that case. The first accepted frame sets the first time at offset 64, and every accepted
    /// frame sets the last time at 72, adds one to the count at 80, and raises the largest width
    /// and height at 84 and 88.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AddFrame(MDObject* self, MDObjectFrame* frame)
    {
        int index;
        float height;
        float width;
        bool isNew = true;

        // The counter at offset 80, not the array length, decides whether this is the first frame.
        if (0 == *(int*)((byte*)self + 80))
        {
            AssignDateTime((MDDateTime*)((byte*)self + 64), (MDDateTime*)frame);
        }
        index = 0;
        if (0 < (*(int*)((byte*)self + 104 + 4) - *(int*)((byte*)self + 104)) / 48)
        {
            int offset = 0;
            do
            {
                // The scan does not stop at the first match; any match rejects the frame.
                if (DateTimeEqual((MDDateTime*)(offset + *(int*)((byte*)self + 104)), (MDDateTime*)frame))
                {
                    isNew = false;
                }
                index = index + 1;
                offset = offset + 48;
            }
            while (index < (*(int*)((byte*)self + 104 + 4) - *(int*)((byte*)self + 104)) / 48);
            if (!isNew)
            {
                return false;
            }
        }
        FrameVectorPushBack((std.FrameVector*)((byte*)self + 104), frame);
        *(int*)((byte*)self + 80) = *(int*)((byte*)self + 80) + 1;
        // The frame box at offset 16 holds left, right, top and bottom floats, so the width is
        // right minus left: a box from 0.1 to 0.4 gives about 0.3.
        width = (float)((double)(*(float*)((byte*)frame + 16 + 4)) - (double)(*(float*)((byte*)frame + 16)));
        if ((double)width > (double)(*(float*)((byte*)self + 84)))
        {
            *(float*)((byte*)self + 84) = width;
        }
        height = (float)((double)(*(float*)((byte*)frame + 16 + 12)) - (double)(*(float*)((byte*)frame + 16 + 8)));
        if ((double)height > (double)(*(float*)((byte*)self + 88)))
        {
            *(float*)((byte*)self + 88) = height;
        }
        AssignDateTime((MDDateTime*)((byte*)self + 72), (MDDateTime*)frame);
        return true;
    }

    /// <summary>
    /// Orders frames by the timestamp at the start of each frame.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CompareFrames(FramePredicates.FrameLess* comparer, MDObjectFrame* left, MDObjectFrame* right)
    {
        return DateTimeLess((MDDateTime*)left, (MDDateTime*)right);
    }

    /// <summary>
    /// Scans the frame array at offset 120 from its end, returns the highest-index frame whose time
    /// is at or before dt, and writes that index. If no frame qualifies it falls back to the first
    /// frame with index 0; an empty array returns null and leaves *index untouched.
    /// </summary>
    internal static MDObjectFrame* FindSecondFrameAtOrBefore(MDObject* self, MDDateTime* dt, int* index)
    {
        int current = 0;
        MDObjectFrame* found = null;
        int offset = 0;
        int count = 0;

        count = (*(int*)((byte*)self + 120 + 4) - *(int*)((byte*)self + 120)) / 48;
        if (count <= 0)
        {
            return null;
        }
        current = count - 1;
        if (current >= 0)
        {
            offset = current * 48;
            do
            {
                if (DateTimeLessOrEqual((MDDateTime*)(offset + *(int*)((byte*)self + 120)), dt))
                {
                    found = (MDObjectFrame*)(current * 48 + *(int*)((byte*)self + 120));
                    *index = current;
                    if (found != null)
                    {
                        return found;
                    }
                    break;
                }
                current = current - 1;
                offset = offset - 48;
            }
            while (current >= 0);
        }
        // Reached only when every frame is later than dt.
        found = (MDObjectFrame*)(*(int*)((byte*)self + 120));
        *index = 0;
        return found;
    }

    /// <summary>
    /// Marks the object filtered when no frame's class bits (offset 36 in each frame) share a bit
    /// with classMask; one matching frame clears the flag. An object with no frames is always
    /// filtered.
    /// </summary>
    internal static void FilterObjectByClass(MDObject* self, int classMask)
    {
        bool noMatch = true;
        for (int index = 0; index < GetFrameCount(self); index++)
        {
            if ((*(int*)(index * 48 + *(int*)((byte*)self + 104) + 36) & classMask) != 0)
            {
                noMatch = false;
            }
        }
        SetFilteredFlag(self, noMatch);
    }

    /// <summary>
    /// Filtered when either pixel dimension set by ComputeSizeInPixels (offsets 92 and 96) is below
    /// th.
    /// </summary>
    internal static void FilterObjectBySize(MDObject* self, int th)
    {
        SetFilteredFlag(self, *(int*)((byte*)self + 92) < th || *(int*)((byte*)self + 96) < th);
    }

    /// <summary>
    /// Filtered when the object has fewer than th frames.
    /// </summary>
    internal static void FilterObjectByFrameCount(MDObject* self, int th)
    {
        SetFilteredFlag(self, GetFrameCount(self) < th);
    }

    /// <summary>
    /// Reads the object id and frame count, sizes frames to that count, reads the largest relative
    /// width and height, and parses each frame child into the next slot. It fails when there are
    /// more frame children than the count or any frame fails to parse, and it succeeds only when
    /// exactly count frames were read. A count of 0 succeeds with nothing read, and a negative
    /// count fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadObjectFromXml(MDObject* self, rapidxml.XmlNode* @object, std.FrameVector* frames)
    {
        int offset;
        rapidxml.XmlNode* node = null;
        MDObjectFrame* frame = null;
        int parsed = 0;
        int count = 0;

        *(int*)((byte*)self + 52) = MDIntValue(@object, MD_AT_OBJECT_ID);
        count = MDIntValue(@object, MD_AT_COUNT);
        parsed = 0;
        if (count > 0)
        {
            // Resizing first gives each child a 48-byte slot at frames+48*parsed.
            ResizeFrameVector(frames, (uint)count);
            *(float*)((byte*)self + 84) = MDFloatValue(@object, MD_AT_MAX_WIDTH);
            *(float*)((byte*)self + 88) = MDFloatValue(@object, MD_AT_MAX_HEIGHT);
            node = FirstChildNode(@object, MD_FRAME, 0u, true);
            if (node != null)
            {
                offset = 0;
                do
                {
                    if (parsed >= count)
                    {
                        return false;
                    }
                    frame = (MDObjectFrame*)(offset + *(int*)frames);
                    if (!SetFromXml(frame, node))
                    {
                        return false;
                    }
                    // Follows the link at offset 44 of the node to the next node; null ends the
                    // loop.
                    node = (rapidxml.XmlNode*)(*(int*)((byte*)node + 44));
                    parsed = parsed + 1;
                    offset = offset + 48;
                }
                while (node != null);
            }
        }
        return parsed == count;
    }

    /// <summary>
    /// Rounds each dimension that is not a multiple of 8 up to the next multiple, or down when
    /// rounding up would pass the image limit. With wImg=64 a width of 61 becomes 64, and with
    /// wImg=62 it becomes 56; exact multiples are left alone.
    /// </summary>
    internal static void RoundSizeToMultipleOfEight(MDObject* self, int* w, int* h, int wImg, int hImg)
    {
        int lowerHeight = 0;
        int roundedHeight = 0;
        int roundedWidth = 0;
        int lowerWidth = 0;
        int heightRemainder = 0;
        int widthRemainder = 0;
        int width = 0;
        int height = 0;

        width = *w;
        widthRemainder = width % 8;
        if (widthRemainder != 0)
        {
            lowerWidth = width - widthRemainder;
            roundedWidth = lowerWidth + 8;
            if (roundedWidth > wImg)
            {
                *w = lowerWidth;
            }
            else
            {
                *w = roundedWidth;
            }
        }
        height = *h;
        heightRemainder = height % 8;
        if (heightRemainder != 0)
        {
            lowerHeight = height - heightRemainder;
            roundedHeight = lowerHeight + 8;
            if (roundedHeight > hImg)
            {
                *h = lowerHeight;
            }
            else
            {
                *h = roundedHeight;
            }
        }
    }

    /// <summary>
    /// Scales the relative largest width and height (offsets 84 and 88) by the output size,
    /// truncates them to pixels, and applies the same multiple-of-8 rounding against the output
    /// size. The results go to offsets 92 and 96, which FilterObjectBySize reads. Example: 0.31*320
    /// gives 99, rounded up to 104, while 0.3*320 gives 96, already a multiple of 8.
    /// </summary>
    internal static void ComputeSizeInPixels(MDObject* self, int widthOut, int heightOut)
    {
        int lowerHeight = 0;
        int roundedHeight = 0;
        int heightRemainder = 0;
        int roundedWidth = 0;
        int lowerWidth = 0;
        int height = 0;
        int widthRemainder = 0;
        int width = 0;

        *(int*)((byte*)self + 92) = (int)((double)(*(float*)((byte*)self + 84)) * (double)(float)widthOut);
        *(int*)((byte*)self + 96) = (int)((double)(*(float*)((byte*)self + 88)) * (double)(float)heightOut);
        width = *(int*)((byte*)self + 92);
        widthRemainder = width % 8;
        if (widthRemainder != 0)
        {
            lowerWidth = width - widthRemainder;
            roundedWidth = lowerWidth + 8;
            if (roundedWidth > widthOut)
            {
                *(int*)((byte*)self + 92) = lowerWidth;
            }
            else
            {
                *(int*)((byte*)self + 92) = roundedWidth;
            }
        }
        height = *(int*)((byte*)self + 96);
        heightRemainder = height % 8;
        if (heightRemainder != 0)
        {
            lowerHeight = height - heightRemainder;
            roundedHeight = lowerHeight + 8;
            if (roundedHeight > heightOut)
            {
                *(int*)((byte*)self + 96) = lowerHeight;
            }
            else
            {
                *(int*)((byte*)self + 96) = roundedHeight;
            }
        }
    }

    /// <summary>
    /// Raises each running maximum to the given side when the side is larger; a NaN side never
    /// replaces it, because the comparison is false.
    /// </summary>
    internal static void UpdateMaxSize(MDObject* self, float* maxWidth, float* maxHeight, float horizSide, float vertSide)
    {
        if ((double)(*maxWidth) < (double)horizSide)
        {
            *maxWidth = horizSide;
        }
        if ((double)(*maxHeight) < (double)vertSide)
        {
            *maxHeight = vertSide;
        }
    }

    /// <summary>
    /// Shrinks by destroying the tail and moving end back, or grows by reserving room and filling
    /// the new slots with default-valued 48-byte frames; an equal size does nothing.
    /// </summary>
    internal static void ResizeFrameVector(std.FrameVector* self, uint _Newsize)
    {
        uint size = (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 48);
        if (_Newsize < size)
        {
            MDObjectFrame* first = (MDObjectFrame*)((int)(_Newsize * 48u) + *(int*)self);
            DestroyFrameRange(self, first, (MDObjectFrame*)(*(int*)((byte*)self + 4)));
            *(int*)((byte*)self + 4) = (int)first;
        }
        else if (size < _Newsize)
        {
            // ReserveFrames receives the number of frames to add, not the new total.
            ReserveFrames(self, _Newsize - size);
            MDObjectFrame value = default;
            UninitializedFillFrames((MDObjectFrame*)(*(int*)((byte*)self + 4)), _Newsize - size, &value, (std.FrameAllocator*)((byte*)self + 12));
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + (int)((_Newsize - size) * 48u);
        }
    }

}
