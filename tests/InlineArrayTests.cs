/*
 * Checks SliceAtNull, which cuts a span at its first null character and keeps the whole span when
 * there is none. Also checks VariableLengthInlineArray, whose indexer and AsSpan reach elements
 * past the first in memory the caller provides.
 */
using System;
using Windows.Win32;
using Xunit;

namespace Program.Tests
{
    // The string and inline-array helpers that native strings and structs are read through.
    public class InlineArrayTests
    {
        [Fact]
        public void SliceAtNullCutsAtTheTerminatorOrKeepsTheWhole()
        {
            Assert.Equal("abc", "abc\0def".AsSpan().SliceAtNull().ToString());
            Assert.Equal("abc", "abc".AsSpan().SliceAtNull().ToString());
        }

        [Fact]
        public unsafe void VariableLengthInlineArrayReachesTheElementsAfterTheFirst()
        {
            // Three ints on the stack, read through the array type with indexes up to 2.
            int* storage = stackalloc int[] { 10, 20, 30 };
            ref var array = ref *(VariableLengthInlineArray<int>*)storage;

            array[2] = 33;

            Assert.Equal(20, array[1]);
            Assert.Equal(new[] { 10, 20, 33 }, array.AsSpan(3).ToArray());
        }
    }
}
