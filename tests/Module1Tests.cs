/*
 * Calls three Module1 helpers directly: rounding of halves, writing to and freeing a block from
 * @new, and comparing directory iterators by the value they hold.
 */
using Xunit;

public class Module1Tests
{
    [Fact]
    public void round_takes_halves_away_from_zero()
    {
        // Halves go away from zero, so 2.5 gives 3, where Math.Round's default to-even rule gives
        // 2.
        Assert.Equal(3.0, Module1.round(2.5));
        Assert.Equal(-3.0, Module1.round(-2.5));
        Assert.Equal(2.0, Module1.round(2.4));
    }

    [Fact]
    public unsafe void new_block_can_be_written_and_deleted()
    {
        var block = (long*)Module1.@new(64);
        for (int i = 0; i < 8; i++)
            block[i] = i * 3;
        Assert.Equal(21, block[7]);
        Module1.delete(block, 64);
    }

    [Fact]
    public unsafe void directory_iterators_are_equal_when_they_hold_the_same_entry()
    {
        // p and p + 1 both hold 64 and compare equal; p + 2 holds 128 and does not.
        long[] entries = { 64, 64, 128 };
        fixed (long* p = entries)
        {
            Assert.True(Module1.DirectoryIteratorEquals((std.filesystem.directory_iterator*)p, (std.filesystem.directory_iterator*)(p + 1)));
            Assert.False(Module1.DirectoryIteratorEquals((std.filesystem.directory_iterator*)p, (std.filesystem.directory_iterator*)(p + 2)));
        }
    }
}
