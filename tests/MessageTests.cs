using System;
using System.IO;
using System.Text;
using A;
using Xunit;

public class MessageTests
{
    private static readonly PT Context = new PT();

    // A body written with the little-endian writer, as the game sends it.
    private static byte[] Body(Action<BinaryWriter> write)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        write(writer);
        writer.Flush();
        return stream.ToArray();
    }

    private static void Three(BinaryWriter writer, int value)
    {
        writer.Write((byte)value);
        writer.Write((byte)(value >> 8));
        writer.Write((byte)(value >> 16));
    }

    private static void Text(BinaryWriter writer, string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        writer.Write((ushort)bytes.Length);
        writer.Write(bytes);
    }

    // HI's header, then the position and the three shorts that most layouts share.
    private static void HiStart(BinaryWriter writer, int kind, byte headerFlags, int a, int b, int c)
    {
        Three(writer, 0xFFFFFF);
        writer.Write((byte)kind);
        writer.Write(77u);
        writer.Write(headerFlags);
        if (headerFlags != 0)
        {
            writer.Write(-5);
            writer.Write((byte)6);
        }
        Three(writer, a);
        Three(writer, b);
        Three(writer, c);
        writer.Write((short)-1);
        writer.Write((short)2);
        writer.Write((short)3);
    }

    [Fact]
    public void DecodesAWholeMessage()
    {
        byte[] data = Body(w =>
        {
            w.Write(4000000000u);
            w.Write((byte)9);
            w.Write(1.5f);
            w.Write(-2.25f);
            w.Write(100f);
            w.Write(12u);
        });

        CL message = new CL(data, Context);

        Assert.Equal(4000000000u, message.A);
        Assert.Equal(9, message.aoh);
        Assert.Equal(1.5f, message.aof);
        Assert.Equal(-2.25f, message.aog);
        Assert.Equal(100f, message.C);
        Assert.Equal(12u, message.B);
        Assert.Same(Context, message.Context);
        Assert.Equal(LTB.A(17812), message.Id);
        Assert.Equal(LTB.A(17816) != 0, message.Flag);
    }

    [Fact]
    public void ReadsStringsFlagsAndSkipsBlocks()
    {
        byte[] data = Body(w =>
        {
            w.Write(5u);
            w.Write((byte)2);
            w.Write(6u);
            w.Write((byte)7);
            Text(w, "Grüße, 世界");
            w.Write(new byte[LTB.A(17716)]);
        });

        RK message = new RK(data, Context);

        Assert.Equal(5u, message.B);
        Assert.True(message.aoe);
        Assert.Equal(6u, message.aoc);
        Assert.Equal(7, message.aod);
        Assert.Equal("Grüße, 世界", message.A);
    }

    [Fact]
    public void ABodyThatEndsTooSoonThrows()
    {
        Assert.Throws<EndOfStreamException>(() => new CL(new byte[20], Context));
        Assert.Throws<EndOfStreamException>(() => new RK(Body(w => { w.Write(new byte[11]); Text(w, "abc"); }), Context));
        // JI's length prefix: a negative or too large length can't be read.
        Assert.Throws<EndOfStreamException>(() => new JI(Body(w => { w.Write(-1); w.Write((short)0); }), Context));
        Assert.Throws<EndOfStreamException>(() => new JI(Body(w => { w.Write(3); w.Write((short)0); w.Write((short)1); }), Context));
    }

    [Fact]
    public void JiKeepsTheLengthPrefixedBytes()
    {
        JI message = new JI(Body(w => { w.Write(3); w.Write((short)-1); w.Write(new byte[] { 1, 2, 3 }); }), Context);

        Assert.Equal(3, message.A);
        Assert.Equal(new byte[] { 1, 2, 3 }, message.amw);
    }

    [Fact]
    public void BytePairsAreFilledInReadOrder()
    {
        byte[] data = Body(w =>
        {
            w.Write(1ul);
            w.Write(ulong.MaxValue);
            w.Write(new byte[] { 1, 2, 3, 4 });
            w.Write(-9);
        });

        EJ message = new EJ(data, Context);

        Assert.Equal(1ul, message.anp);
        Assert.Equal(ulong.MaxValue, message.anq);
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { message.A, message.C, message.B, message.D });
        Assert.Equal(-9, message.anr);
    }

    [Fact]
    public void HiFirstLayoutReadsTheOptionalPartsThatItsBitsName()
    {
        int kind = LTB.A(17068);
        byte[] withAll = Body(w =>
        {
            HiStart(w, kind, (byte)LTB.A(17064), 1, 2, 3);
            w.Write(new byte[] { 0, 0, 4 });
            w.Write((byte)8);
            w.Write((byte)5);
            w.Write((ushort)LTB.A(17072));
            w.Write(new byte[LTB.A(17080)]);
            w.Write((byte)(LTB.A(17084) | LTB.A(17088) | LTB.A(17096) | LTB.A(17100)));
            w.Write((short)1);
            w.Write((byte)0);
            w.Write((short)0);
            Three(w, -10);
            Three(w, 20);
            Three(w, -30);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write((byte)9);
            w.Write(1);
            w.Write(2);
        });
        byte[] withNone = Body(w =>
        {
            HiStart(w, kind, 0, 1, 2, 3);
            w.Write(new byte[] { 0, 0, 4 });
            w.Write((byte)8);
            w.Write((byte)5);
            w.Write((ushort)0);
            w.Write(new byte[LTB.A(17080)]);
            w.Write((byte)0);
        });

        HI all = new HI(withAll, Context);
        HI none = new HI(withNone, Context);

        Assert.Equal(new[] { 1, 2, 3, -10, 20, -30 }, new[] { all.A, all.B, all.C, all.G, all.H, all.I });
        Assert.Equal(new short[] { -1, 2, 3 }, new[] { all.amd, all.ame, all.amf });
        Assert.Equal(new byte[] { 9, 8, 5 }, new[] { all.amg, all.aml, all.amm });
        Assert.True(all.amt);
        Assert.True(all.amu);
        Assert.Equal(new[] { 1, 2, 3, 0, 0, 0 }, new[] { none.A, none.B, none.C, none.G, none.H, none.I });
        Assert.Equal(new byte[] { 4, 8, 5 }, new[] { none.amg, none.aml, none.amm });
        Assert.False(none.amt);
        Assert.False(none.amu);
    }

    [Fact]
    public void HiOtherLayoutsAndTheFallbackFoldTheirFlagBytes()
    {
        int first = LTB.A(17068);
        // The two reserved shorts, then the two flag bytes.
        Action<BinaryWriter> flags = w => { w.Write(0); w.Write((byte)1); w.Write((byte)4); };
        HI second = new HI(Body(w =>
        {
            HiStart(w, first + 1, 0, 1, 2, 3);
            flags(w);
            w.Write(new byte[LTB.A(17104)]);
            w.Write(0f);
            w.Write((byte)2);
            w.Write(1f);
            w.Write(2f);
        }), Context);
        HI third = new HI(Body(w =>
        {
            HiStart(w, first + 2, 0, 1, 2, 3);
            flags(w);
            w.Write(new byte[LTB.A(17116)]);
            w.Write(new byte[5]);
        }), Context);
        HI fourth = new HI(Body(w =>
        {
            Three(w, 1);
            w.Write((byte)(first + 3));
            w.Write(0u);
            w.Write((byte)0);
            w.Write((short)0);
        }), Context);
        HI fifth = new HI(Body(w =>
        {
            HiStart(w, first + 4, 0, 1, 2, 3);
            flags(w);
            w.Write(new byte[LTB.A(17120)]);
            w.Write(new byte[13]);
        }), Context);
        HI above = new HI(Body(w => { HiStart(w, first + 5, 0, 0x7FFFFF, -0x800000, -1); flags(w); }), Context);
        HI below = new HI(Body(w => { HiStart(w, first - 1, 0, 1, 2, 3); flags(w); }), Context);

        foreach (HI message in new[] { second, third, fifth, below })
        {
            Assert.Equal(new[] { 1, 2, 3 }, new[] { message.A, message.B, message.C });
            Assert.Equal(new short[] { -1, 2, 3 }, new[] { message.amd, message.ame, message.amf });
            Assert.Equal(5, message.amg);
        }
        Assert.Equal(new[] { 0, 0, 0 }, new[] { fourth.A, fourth.B, fourth.C });
        Assert.Equal(0, fourth.amd);
        // The 3-byte reads at their limits: signed for the position, unsigned for the id.
        Assert.Equal(new[] { 8388607, -8388608, -1 }, new[] { above.A, above.B, above.C });
        Assert.Equal(16777215u, above.amh);
        Assert.Equal(77u, above.amr);
        Assert.Equal(5, above.amg);
    }

    [Fact]
    public void NiReadsItsThreeSectionsByType()
    {
        int extra = LTB.A(17176);
        NI full = new NI(Body(w =>
        {
            w.Write(1u);
            w.Write((byte)2);
            Three(w, 2);
            w.Write(3ul);
            w.Write(4u);
            w.Write((byte)0);
            w.Write(0);
            w.Write((byte)1);
            w.Write(5L);
            w.Write(6L);
            w.Write(7f);
            w.Write(8f);
            Three(w, 9);
            Three(w, 10);
            w.Write((byte)(extra + 3));
            w.Write(-11L);
            w.Write(-12L);
            w.Write(13f);
        }), Context);
        NI empty = new NI(Body(w =>
        {
            w.Write(1u);
            w.Write((byte)9);
            w.Write((byte)9);
            w.Write((byte)(extra - 1));
        }), Context);
        NI texts = new NI(Body(w =>
        {
            w.Write(1u);
            w.Write((byte)3);
            Three(w, 2);
            w.Write(14u);
            w.Write((byte)5);
            w.Write(15L);
            w.Write(16L);
            w.Write(17f);
            w.Write(18f);
            w.Write((byte)(extra + 1));
            w.Write(0);
            Text(w, "ab");
        }), Context);

        Assert.Equal(new uint[] { 1, 2, 9, 10, 4, 0 }, new[] { full.A, full.B, full.C, full.D, full.E, full.F });
        Assert.Equal(3ul, full.ana);
        Assert.Equal(new long[] { -11, -12 }, new[] { full.amy, full.amz });
        Assert.Equal(new[] { 13f, 8f }, new[] { full.anb, full.I });
        Assert.Equal(new uint[] { 1, 0, 0 }, new[] { empty.A, empty.B, empty.C });
        Assert.Equal(new uint[] { 2, 14 }, new[] { texts.B, texts.F });
        Assert.Equal(new long[] { 15, 16 }, new[] { texts.amy, texts.amz });
        Assert.Equal(new[] { 17f, 18f }, new[] { texts.anb, texts.H });
    }

    [Fact]
    public void FlAndIiReadTheValueTheirKindNames()
    {
        Func<int, Action<BinaryWriter>, FL> fl = (kind, rest) => new FL(Body(w => { w.Write(1u); w.Write(-2); w.Write((byte)kind); rest(w); }), Context);
        FL firstKind = fl(LTB.A(17844), w => w.Write(3u));
        FL secondKind = fl(LTB.A(17848), w => Three(w, 4));
        FL otherKind = fl(LTB.A(17848) + 1, w => { });

        Assert.Equal(new uint[] { 1, 3, 0 }, new[] { firstKind.A, firstKind.B, firstKind.C });
        Assert.Equal(-2, firstKind.aoj);
        Assert.Equal(new uint[] { 0, 4 }, new[] { secondKind.B, secondKind.C });
        Assert.Equal(new uint[] { 0, 0 }, new[] { otherKind.B, otherKind.C });

        Func<int, byte[], II> ii = (kind, rest) => new II(Body(w => { w.Write((byte)7); w.Write((byte)(LTB.A(17132) + kind)); w.Write(rest); }), Context);
        foreach (int kind in new[] { 0, 1, 4 })
        {
            Assert.Equal(5ul, ii(kind, BitConverter.GetBytes(5u)).amv);
        }
        Assert.Equal(ulong.MaxValue, ii(3, BitConverter.GetBytes(ulong.MaxValue)).amv);
        II nothing = ii(2, new byte[0]);
        Assert.Equal(0ul, nothing.amv);
        Assert.Equal(7, nothing.B);
    }

    [Fact]
    public void YiReadsItsCountedList()
    {
        Func<int, int, YI> yi = (count, entries) => new YI(Body(w =>
        {
            Three(w, 1);
            Three(w, 2);
            w.Write(0);
            w.Write(0);
            w.Write((byte)0);
            w.Write(count);
            w.Write(new byte[4 * entries]);
        }), Context);

        YI message = yi(2, 2);

        Assert.Equal(new uint[] { 1, 2 }, new[] { message.A, message.B });
        Assert.Throws<EndOfStreamException>(() => yi(3, 2));
        Assert.Equal(1u, yi(0, 0).A);
    }
}
