/*
 * Decompresses a stream of bit-packed blocks into bytes. Inflate.Decompress pulls 4096-byte chunks
 * from an Inflater. The Inflater reads each block header through a BitReader, picks or builds
 * Huffman trees for the block, and turns decoded symbols into literal bytes or back-references.
 * Each output byte is also written to an OutputWindow, whose circular history serves later
 * back-references and so must receive output in the order it is produced. Block type, pending
 * match and remaining stored bytes are kept in Inflater fields, so a Read can stop mid-block and
 * the next call resumes there.
 */
using System;
using System.IO;

namespace App.DelegateBinding
{
    /// <summary>
    /// Growable list of integers.
    /// </summary>
    internal class IntList
    {
        /// <summary>
        /// Backing array; only the first _max entries are in use.
        /// </summary>
        private int[] _symbols;
        private int   _max;

        public int Count
        { get { return _max;} }

        public int this[int index]
        { get { return _symbols[index];} }

        public IntList()
        {
            _symbols = new int[16];
        }

        public int Add(int value)
        {
            // When full, capacity doubles; for example, the 17th Add copies 16 entries into a new
            // 32-slot array.
            if(_max==_symbols.Length)
            {
                int[] temp = new int[_max*2];
                Array.Copy(_symbols,0,temp,0,_max);
                _symbols = temp;
            }
            _symbols[_max] = value;
            // Returns the slot the value was stored in, then advances the count.
            return _max++;
        }

        public int[] ToArray()
        {
            // Returns a copy trimmed to Count, so later Adds do not show up in it.
            int[] temp = new int[_max];
            Array.Copy(_symbols,0,temp,0,_max);
            return temp;
        }
    }

    /// <summary>
    /// Node class from which huffman tree is created. 
    /// </summary>
    internal sealed class HuffmanNode{
        /// <summary>
        /// Leaves carry Symbol, and inner nodes branch Left on a 0 bit and Right on a 1 bit, as
        /// DecodeSymbol walks them.
        /// </summary>
        internal bool IsLeaf;
        internal ushort Symbol;
        internal HuffmanNode Left  = null;
        internal HuffmanNode Right = null;
    }

    /// <summary>
    /// Literal/length and distance trees of a compressed block.
    /// </summary>
    internal sealed class  HuffmanTables
    {
        internal HuffmanNode LiteralTree = null;
        /// <summary>
        /// If this stays null, any distance decode throws in DecodeSymbol.
        /// </summary>
        internal HuffmanNode DistanceTree = null;
    }

    /// <summary>
    /// Part of the compression framework. Not intended for general use.
    /// </summary>
    internal sealed class Inflate
    {
        /// <summary>
        /// Decompression routine.
        /// </summary>
        /// <param name="inStream">Stream to read from</param>
        /// <param name="outStream">Stream to write to</param>
        public static void Decompress(Stream inStream, Stream outStream)
        {
            byte[] buffer = new byte[4096];
            Inflater inflater = new Inflater(inStream);
            int read;
            // Inflater.Read returns 0 only after the last block has been fully consumed, so the
            // loop copies the whole decompressed output.
            while ((read = inflater.Read(buffer, 0, buffer.Length)) > 0)
            {
                outStream.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Decompresses the blocks of a compressed stream.
        /// </summary>
        public sealed class Inflater
        {
            private BitReader reader;
            private HuffmanTables tables;
            /// <summary>
            /// Taken from each header's first bit; once it is true, the next header request reports
            /// the end of data.
            /// </summary>
            private bool lastBlock;
            /// <summary>
            /// Bytes still to copy from the current stored block.
            /// </summary>
            private int storedRemaining;
            /// <summary>
            /// Bit positions copied from reader.position at the block start and after the latest
            /// header or block read.
            /// </summary>
            private long blockStartPosition;
            private long position;
            private bool finished;
            /// <summary>
            /// Bytes of a back-reference still owed after the caller's buffer filled; the next
            /// ReadBlock finishes them first through CopyMatch.
            /// </summary>
            private int matchLength;
            /// <summary>
            /// A Huffman block sets this when symbol 256 is decoded, and a stored block sets it in
            /// its header, so ReadBlock never takes the Huffman branch for stored data.
            /// </summary>
            private bool blockEnded;
            /// <summary>
            /// History used by back-references; ReadBlock rejects any distance larger than its
            /// size.
            /// </summary>
            private OutputWindow window = new OutputWindow(32769);
            /// <summary>
            /// -1 means no block is open and Read must parse a header before decoding.
            /// </summary>
            private int blockType = -1;
            private int matchDistance = -1;

            public Inflater(Stream stream)
            {
                reader = new BitReader(stream);
            }

            /// <summary>
            /// Decompression method
            /// </summary>
            /// <param name="buffer">Buffer to decompress into</param>
            /// <param name="offset">Offset into buffer</param>
            /// <param name="count">Number of bytes to decompress</param>
            /// <returns>Number of bytes decompressed</returns>
            public int Read(byte[] buffer, int offset, int count)
            {
                if (count == 0 || finished)
                {
                    return 0;
                }
                int total = 0;
                while (total < count)
                {
                    // Keeps reading headers until a block opens or ReadBlockHeader reports that
                    // the last block is done.
                    while (blockType < 0 && !finished)
                    {
                        finished = !ReadBlockHeader();
                    }
                    if (finished)
                    {
                        break;
                    }
                    int read = ReadBlock(buffer, offset + total, count - total);
                    if (read > 0)
                    {
                        total += read;
                    }
                    else
                    {
                        // A block that yields nothing is exhausted, so the type is reset to force
                        // a new header. For example, a block that ends after 100 bytes returns 100
                        // first, and the next call returns 0 because blockEnded skips decoding.
                        blockType = -1;
                    }
                }
                return total;
            }

            private bool ReadBlockHeader()
            {
                // The previous header had its last-block bit set, so no header follows.
                if (lastBlock)
                {
                    return false;
                }
                blockStartPosition = reader.position;
                // One last-block bit, then a 3-bit type; only types 2, 4 and 5 are accepted.
                lastBlock = reader.ReadBits(1) > 0;
                blockType = reader.ReadBits(3);
                if (blockType == 2)
                {
                    // Discards the rest of the partial byte. ReadBits never leaves 8 or more
                    // unread bits buffered, so the 16-bit length read next starts on a byte
                    // boundary, and ReadBytes then reads the raw bytes straight from the stream.
                    reader.AlignToByte();
                    // The stored length is the 16-bit field XORed with a constant.
                    storedRemaining = reader.ReadBits(16) ^ 36506;
                    tables = null;
                    blockEnded = true;
                }
                else if (blockType == 4)
                {
                    storedRemaining = 0;
                    // Fixed-code block: uses the prebuilt trees from InflateTables.FixedTables.
                    tables = InflateTables.FixedTables;
                    blockEnded = false;
                }
                else if (blockType == 5)
                {
                    HuffmanCode[] literalCodes;
                    HuffmanCode[] distanceCodes;
                    // Dynamic block: the code lengths come from the stream itself, and trees are
                    // built from them.
                    ReadDynamicCodes(reader, out literalCodes, out distanceCodes);
                    storedRemaining = 0;
                    tables = InflateTables.CreateTables(literalCodes, distanceCodes);
                    blockEnded = false;
                }
                else
                {
                    throw new InvalidDataException("Unknown block type.");
                }
                position = reader.position;
                return true;
            }

            private int ReadBlock(byte[] buffer, int offset, int count)
            {
                int start = offset;
                if (blockType == 2)
                {
                    // Copies min(count, remaining) bytes straight from the stream and adds them to
                    // the history; once storedRemaining reaches 0, the call returns 0, which ends
                    // the block.
                    if (storedRemaining > 0)
                    {
                        int length = Math.Min(count, storedRemaining);
                        reader.ReadBytes(buffer, offset, length);
                        window.Write(buffer, offset, length);
                        storedRemaining -= length;
                        count -= length;
                        offset += length;
                    }
                }
                else if (!blockEnded)
                {
                    // Finishes a back-reference cut short by the previous call before decoding new
                    // symbols.
                    if (matchLength > 0)
                    {
                        CopyMatch(buffer, ref offset, ref count);
                    }
                    while (count > 0)
                    {
                        int symbol = DecodeSymbol(reader, tables.LiteralTree);
                        // Symbol 256 ends the block without producing output.
                        blockEnded = symbol == 256;
                        if (blockEnded)
                        {
                            break;
                        }
                        // Symbols below 256 are literal bytes.
                        if (symbol < 256)
                        {
                            buffer[offset++] = (byte)symbol;
                            window.WriteByte((byte)symbol);
                            count--;
                        }
                        else if (symbol <= 285)
                        {
                            // Symbols 257..285 give a match length, and each is followed by a
                            // distance code.
                            int length = ReadLength(reader, symbol);
                            int distance = ReadDistance(reader, tables.DistanceTree);
                            // The distance must point inside the history window: 1 up to the
                            // window size.
                            if (distance < 1 || distance > window.size)
                            {
                                throw new InvalidDataException("Invalid match distance.");
                            }
                            // Kept in fields so that CopyMatch can resume on the next call if
                            // count runs out.
                            matchDistance = distance;
                            matchLength = length;
                            CopyMatch(buffer, ref offset, ref count);
                        }
                    }
                }
                position = reader.position;
                return offset - start;
            }

            private void CopyMatch(byte[] buffer, ref int offset, ref int count)
            {
                // Copies as much of the match as the caller has room for; the rest stays in
                // matchLength. The chunk is capped at matchDistance, because bytes closer than
                // that are produced by this same copy. Repeating the chunk gives the overlapping
                // pattern: with distance 3, "abc" and toCopy 7, the output is abc, abc, a, giving
                // "abcabca".
                int toCopy = Math.Min(matchLength, count);
                byte[] chunk = window.CopyFromHistory(matchDistance, Math.Min(toCopy, matchDistance));
                count -= toCopy;
                matchLength -= toCopy;
                while (toCopy > chunk.Length)
                {
                    Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                    offset += chunk.Length;
                    toCopy -= chunk.Length;
                    // Each repetition also goes into the history, which keeps the window in output
                    // order.
                    window.Write(chunk, 0, chunk.Length);
                }
                Array.Copy(chunk, 0, buffer, offset, toCopy);
                offset += toCopy;
                window.Write(chunk, 0, toCopy);
            }

            /// <summary>
            /// Returns true if count bytes were decoded and dropped, or false if the data ended
            /// first.
            /// </summary>
            public bool Skip(int count)
            {
                byte[] buffer = new byte[1024];
                int read;
                while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
                {
                    count -= read;
                }
                return count <= 0;
            }

            /// <summary>
            /// Decodes and drops everything up to the end of the last block.
            /// </summary>
            public void Discard()
            {
                byte[] buffer = new byte[1024];
                while (Read(buffer, 0, 1024) > 0)
                {
                }
            }

            private static int DecodeSymbol(BitReader input, HuffmanNode node)
            {
                while (node != null && !node.IsLeaf)
                {
                    // Follows one bit per level until a leaf is reached. A missing child, or a
                    // null tree, means the bits match no code, so the method throws.
                    node = input.ReadBits(1) > 0 ? node.Right : node.Left;
                }
                if (node == null)
                {
                    throw new InvalidDataException("Invalid Huffman code.");
                }
                return node.Symbol;
            }

            private static int ReadLength(BitReader input, int symbol)
            {
                int length;
                int extraBits;
                // InflateTables supplies the base length for the symbol and how many extra bits to
                // add to it.
                InflateTables.GetLengthBase(symbol, out length, out extraBits);
                if (extraBits > 0)
                {
                    return length + input.ReadBits(extraBits);
                }
                return length;
            }

            private static int ReadDistance(BitReader input, HuffmanNode tree)
            {
                int symbol = DecodeSymbol(input, tree);
                // Checks the symbol against both tables so neither lookup can go out of range.
                if (symbol < 0 || symbol >= InflateTables.DistanceBase.Length || symbol >= InflateTables.DistanceExtraBits.Length)
                {
                    throw new InvalidDataException("Invalid distance code.");
                }
                int distance = InflateTables.DistanceBase[symbol];
                int extraBits = InflateTables.DistanceExtraBits[symbol];
                if (extraBits > 0)
                {
                    return distance + input.ReadBits(extraBits);
                }
                return distance;
            }

            private void ReadDynamicCodes(BitReader input, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
            {
                // From the header counts: 5 bits plus 257 gives 257..288 literal/length codes, 5
                // bits plus 1 gives 1..32 distance codes, and 4 bits plus 4 gives 4..19
                // code-length codes.
                int literalCount = input.ReadBits(5) + 257;
                int distanceCount = input.ReadBits(5) + 1;
                int codeLengthCount = input.ReadBits(4) + 4;
                int[] order = InflateTables.CodeLengthOrder;
                int[] codeLengthLengths = new int[19];
                for (int i = 0; i < codeLengthCount; i++)
                {
                    // The 3-bit lengths arrive in CodeLengthOrder sequence; any code-length symbol
                    // not listed keeps length 0 and gets no code.
                    codeLengthLengths[order[i]] = input.ReadBits(3);
                }
                HuffmanNode codeLengthTree = InflateTables.BuildTree(InflateTables.CreateCodes(codeLengthLengths));
                // One run of lengths covers both alphabets, so a repeat may cross from the literal
                // lengths into the distance lengths before the split below.
                int[] lengths = ReadCodeLengths(input, codeLengthTree, literalCount + distanceCount);
                literalCodes = new HuffmanCode[literalCount];
                for (int i = 0; i < literalCount; i++)
                {
                    literalCodes[i].Length = lengths[i];
                }
                InflateTables.AssignCodes(literalCodes);
                distanceCodes = new HuffmanCode[distanceCount];
                for (int i = 0; i < distanceCount; i++)
                {
                    distanceCodes[i].Length = lengths[i + literalCount];
                }
                InflateTables.AssignCodes(distanceCodes);
            }

            private static int[] ReadCodeLengths(BitReader input, HuffmanNode tree, int count)
            {
                int[] lengths = new int[count];
                int i = 0;
                while (i < count)
                {
                    int symbol = DecodeSymbol(input, tree);
                    // Values 0..15 are code lengths taken as they are.
                    if (symbol < 16)
                    {
                        lengths[i] = symbol;
                    }
                    else if (symbol == 16)
                    {
                        // Symbol 16 repeats the previous length 3..6 times. It is rejected at the
                        // start, where there is no previous length, and when the repeat would run
                        // past count.
                        int repeat = input.ReadBits(2) + 3;
                        if (i == 0 || i + repeat > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        for (int j = 0; j < repeat; j++)
                        {
                            lengths[i + j] = lengths[i - 1];
                        }
                        // Less one, because the i++ at the end of the loop covers the last entry.
                        i += repeat - 1;
                    }
                    else if (symbol == 17)
                    {
                        // Symbol 17 gives 3..10 zero lengths; the array already holds zeros, so i
                        // only needs to advance.
                        int zeros = input.ReadBits(3) + 3;
                        if (i + zeros > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        i += zeros - 1;
                    }
                    else if (symbol == 18)
                    {
                        // Symbol 18 gives 11..138 zero lengths, handled the same way.
                        int zeros = input.ReadBits(7) + 11;
                        if (i + zeros > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        i += zeros - 1;
                    }
                    i++;
                }
                return lengths;
            }
        }

        /// <summary>
        /// Reads single bits and whole bytes from a stream.
        /// </summary>
        private sealed class BitReader
        {
            /// <summary>
            /// Holds loaded bits least significant first; bitOffset counts the bits already
            /// consumed, and bitCount the bits loaded.
            /// </summary>
            private uint bitBuffer;
            private int bitOffset;
            private int bitCount;
            private Stream stream;
            /// <summary>
            /// Counts bits consumed, including bits dropped by AlignToByte and whole bytes read by
            /// ReadBytes.
            /// </summary>
            internal long position;

            internal BitReader(Stream stream)
            {
                this.stream = stream;
            }

            internal int ReadBits(int count)
            {
                position += count;
                // Loads whole bytes above the existing bits until count bits are available. For
                // example, with 5 bits left, ReadBits(16) needs 11 more bits, loads 2 bytes
                // (bitCount 24, from bitOffset 3), returns bits 3..18, then shifts them out,
                // leaving 5 bits.
                int needed = count - (bitCount - bitOffset);
                while (needed > 0)
                {
                    // At the end of the stream ReadByte returns -1, and the checked cast turns
                    // that into an OverflowException.
                    bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
                    bitCount += 8;
                    needed -= 8;
                }
                int result = (int)(bitBuffer >> bitOffset) & ((1 << count) - 1);
                bitOffset += count;
                // All loaded bits are used up, so the buffer starts empty for the next call.
                if (bitCount == bitOffset)
                {
                    bitCount = bitOffset = 0;
                    bitBuffer = 0u;
                    return result;
                }
                // Drops the consumed bits so that fewer than 8 unread bits remain, which leaves
                // room in the 32-bit buffer for the next bytes.
                if (bitOffset >= 8)
                {
                    bitBuffer >>= bitOffset;
                    bitCount -= bitOffset;
                    bitOffset = 0;
                }
                return result;
            }

            internal void AlignToByte()
            {
                // Drops the unread bits of the current byte, counting them as consumed.
                if (bitCount != bitOffset)
                {
                    position += bitCount - bitOffset;
                }
                bitCount = bitOffset = 0;
                bitBuffer = 0u;
            }

            /// <summary>
            /// Bypasses bitBuffer, so it is only positioned correctly after AlignToByte has emptied
            /// it.
            /// </summary>
            internal void ReadBytes(byte[] buffer, int offset, int count)
            {
                // A short read is retried until count bytes are in; the end of the stream before
                // that is an error.
                int read = 0;
                while (read < count)
                {
                    int n = stream.Read(buffer, offset + read, count - read);
                    if (n == 0)
                    {
                        throw new EndOfStreamException();
                    }
                    read += n;
                }
                // Shifts by three to convert the bytes read into bits.
                position += read << 3;
            }
        }

        /// <summary>
        /// Circular history of the bytes already decompressed.
        /// </summary>
        private sealed class OutputWindow
        {
            /// <summary>
            /// Circular store; index is the next write slot, and once the buffer is full it also
            /// holds the oldest byte.
            /// </summary>
            private byte[] buffer;
            private int index;
            internal int size;
            /// <summary>
            /// Counts every byte ever written, without the wrap at size.
            /// </summary>
            internal long totalWritten;

            internal OutputWindow(int size)
            {
                this.size = size;
                buffer = new byte[size];
            }

            internal void WriteByte(byte value)
            {
                buffer[index++] = value;
                if (index >= size)
                {
                    index = 0;
                }
                totalWritten++;
            }

            internal void Write(byte[] data, int offset, int count)
            {
                totalWritten += count;
                // When a write fills the whole window, only the last size bytes are kept.
                if (count >= size)
                {
                    Array.Copy(data, offset + count - size, buffer, 0, size);
                    // The next write goes to slot 0, which now holds the oldest kept byte.
                    index = 0;
                    return;
                }
                if (index + count > size)
                {
                    // Splits a write that wraps: with size 10, index 8 and count 5, 2 bytes go to
                    // slots 8..9, 3 go to slots 0..2, and index becomes 3.
                    int first = size - index;
                    int rest = index + count - size;
                    Array.Copy(data, offset, buffer, index, first);
                    Array.Copy(data, offset + first, buffer, 0, rest);
                    index = rest;
                    return;
                }
                Array.Copy(data, offset, buffer, index, count);
                index += count;
                if (index == size)
                {
                    index = 0;
                }
            }

            internal byte[] CopyFromHistory(int distance, int length)
            {
                byte[] result = new byte[length];
                // Reads from distance bytes behind index, wrapping to the end of the array. With
                // size 10, index 2, distance 5 and length 4, tail is 3, so slots 7..9 and then
                // slot 0 are copied. CopyMatch keeps length no larger than distance.
                if (index < distance)
                {
                    int tail = distance - index;
                    if (tail >= length)
                    {
                        Array.Copy(buffer, size - tail, result, 0, length);
                        return result;
                    }
                    Array.Copy(buffer, size - tail, result, 0, tail);
                    Array.Copy(buffer, 0, result, tail, length - tail);
                    return result;
                }
                Array.Copy(buffer, index - distance, result, 0, length);
                return result;
            }
        }
    }
}
