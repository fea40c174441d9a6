/*
 * Tests the backend service through the client's generated proxy, checking sums, random numbers,
 * the fixed name table and product lookup. Each test builds a fresh proxy. The "Sunucular"
 * collection makes the shared fixture start the server processes before any test here and stop
 * them afterwards. Two tests exercise the client program itself: one runs its executable and reads
 * its output, the other calls its private completion handler through reflection with a fabricated
 * fault.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Istemci.AdvService;
using Xunit;

/// <summary>
/// Arka ucun işleri, istemcinin AdventureSrvClient proxy'si ve AdvTcpEndPoint endpoint'i üzerinden.
/// </summary>
[Collection("Sunucular")]
public class AdventureSrvTestleri
{
    static AdventureSrvClient Proxy()
    {
        // The string chooses a client endpoint configuration by name from the test's config file;
        // no address is given in code.
        return new AdventureSrvClient("AdvTcpEndPoint");
    }

    [Fact]
    public void ToplaSayilarinToplaminiDoner()
    {
        Assert.Equal(7.5, Proxy().Topla(new List<double> { 1.5, 2.5, 3.5 }));
    }

    [Fact]
    public void RastgeleSayilarAradakiFarkKadarSifirIleBirArasindaSayiDoner()
    {
        List<double> sayilar = Proxy().RastgeleSayilar(3, 8);

        // From 3 to 8 the difference is 5, so five values are expected; reversed bounds (8, 3)
        // must give an empty list rather than an error.
        Assert.Equal(5, sayilar.Count);
        // The upper bound just below 1.0 asserts the half-open range [0, 1).
        Assert.All(sayilar, s => Assert.InRange(s, 0.0, 0.999999999));
        Assert.Empty(Proxy().RastgeleSayilar(8, 3));
    }

    [Fact]
    public void IsimlerUcSabitIsmiDoner()
    {
        System.Collections.Hashtable isimler = Proxy().Isimler();

        Assert.Equal(3, isimler.Count);
        Assert.Equal("Ayse", isimler[1001]);
        Assert.Equal("Mehmet", isimler[1002]);
        Assert.Equal("Deniz", isimler[1005]);
    }

    [Fact]
    public void UrunBulUrununAdiniVeFiyatiniYoksaNullDoner()
    {
        AdventureSrvClient proxy = Proxy();
        Urun urun = proxy.UrunBul(1);

        Assert.Equal("Adjustable Race", urun.Ad);
        // The test expects price 0 for product 1, and null, not an exception, for an id with no
        // row.
        Assert.Equal(0.0, urun.Fiyat);
        Assert.Null(proxy.UrunBul(123456));
    }

    [Fact]
    public void IstemciProgramiBeklerkenUrunuArkaPlandaBulur()
    {
        Process istemci = Process.Start(Sunucular.Program("Istemci", "Istemci.exe"));
        // All output is read before WaitForExit so the child cannot block on a full pipe; trimming
        // '\r' lets Windows and Unix line endings compare equal.
        string[] satirlar = istemci.StandardOutput.ReadToEnd().Split('\n').Select(s => s.TrimEnd('\r')).ToArray();
        istemci.WaitForExit();

        Assert.Equal(10, satirlar.Count(s => s == "..."));
        // The expected line uses the test's current culture for "C2", so it matches only when the
        // client formats under the same culture.
        Assert.Contains("Adjustable Race " + 0.0.ToString("C2"), satirlar);
    }

    [Fact]
    public void IstemciProgramiCagriHataylaBitinceHatayiYazar()
    {
        TextWriter konsol = Console.Out;
        StringWriter cikti = new StringWriter();
        // Console output is captured in memory and restored in the finally block, so later tests
        // still write to the real console even if Invoke throws.
        Console.SetOut(cikti);

        try
        {
            // Arguments are a null sender and event args with no result, the fault as error, not
            // cancelled, and no user state.
            typeof(Istemci.Program).GetMethod("proxy_UrunBulCompleted", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { null, new UrunBulCompletedEventArgs(null, new FaultException("Sunucu hatası"), false, null) });
        }
        finally
        {
            Console.SetOut(konsol);
        }

        Assert.Equal("Hata: Sunucu hatası", cikti.ToString().Trim());
    }
}
