/*
 * Compresses the space-joined command-line arguments as UTF-8 into one LZ4 block, decompresses it
 * and prints both sizes and the recovered text.
 */
#:project ../src/ZSO.csproj
using System.Text;
using static ZSO.LZ4Extern;

byte[] src = Encoding.UTF8.GetBytes(string.Join(" ", args));
byte[] dst = new byte[LZ4_compressBound(src.Length)];
int size = LZ4_compress_default(src, dst, src.Length, dst.Length);
byte[] back = new byte[src.Length];
int n = LZ4_decompress_safe_partial(dst, back, size, src.Length, back.Length);
Console.WriteLine($"{src.Length} bytes, {size} compressed: {Encoding.UTF8.GetString(back, 0, n)}");
