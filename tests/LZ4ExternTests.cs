/*
 * Round-trips a 402-byte repetitive ASCII block through LZ4, whole and partially, then checks the
 * size bound and error returns.
 */
using System.Text;
using Xunit;
using static ZSO.LZ4Extern;

namespace ZSO
{
    public class LZ4ExternTests
    {
        static readonly byte[] Data = Encoding.ASCII.GetBytes(new string('z', 400) + "so");

        [Theory]
        [InlineData(0)]
        [InlineData(9)]
        public void BlockComesBackWholeAndInPart(int acceleration)
        {
            int n = Data.Length;
            byte[] dst = new byte[LZ4_compressBound(n)];
            // Acceleration 0 picks the default compressor, so both entry points are covered.
            int size = acceleration == 0
                ? LZ4_compress_default(Data, dst, n, dst.Length)
                : LZ4_compress_fast(Data, dst, n, dst.Length, acceleration);
            byte[] back = new byte[n];
            Assert.Equal(n, LZ4_decompress_safe_partial(dst, back, size, n, n));
            Assert.Equal(Data, back);
            back = new byte[n];
            // Asking for only 10 bytes may decode more, up to n, so only the returned prefix is
            // compared.
            int got = LZ4_decompress_safe_partial(dst, back, size, 10, n);
            Assert.InRange(got, 10, n);
            Assert.Equal(Data[..got], back[..got]);
        }

        [Fact]
        public void BoundAndErrors()
        {
            // 402 + 402/255 + 16 = 419.
            Assert.Equal(419, LZ4_compressBound(Data.Length));
            Assert.Equal(0, LZ4_compressBound(int.MaxValue));
            // A 4-byte destination cannot hold the block, so compression returns 0.
            Assert.Equal(0, LZ4_compress_default(Data, new byte[4], Data.Length, 4));
            // A single 0xFF byte is not a valid block.
            Assert.True(LZ4_decompress_safe_partial(new byte[] { 0xFF }, new byte[9], 1, 9, 9) < 0);
        }
    }
}
