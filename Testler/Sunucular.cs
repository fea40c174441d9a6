/*
 * Shared xUnit fixture that launches the two server programs under mono and blocks until each
 * prints its prompt line. xUnit creates one instance for the whole "Sunucular" collection, so the
 * constructor runs before its first test and Dispose after its last. The backend is started second
 * and stopped first.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Stand-in'leri ve arka ucu README'deki gibi Mono ile başlatır; testler bitince Enter ile durdurur.
/// </summary>
public class Sunucular : IDisposable
{
    readonly Process standInler, arkaUc;

    public Sunucular()
    {
        standInler = Baslat(Program("stubs", "Stubs.exe"));
        ProcessStartInfo arkaUcBilgisi = Program("AdventureSrv", "AdventureSrv.exe");
        // NTLM_USER_FILE is set only in the backend's environment, pointing at a file in the stubs
        // folder.
        arkaUcBilgisi.EnvironmentVariables["NTLM_USER_FILE"] = Path.Combine(Kok, "stubs", "ntlm_kullanici");
        arkaUc = Baslat(arkaUcBilgisi);
    }

    /// <summary>
    /// Deponun kökü: test çıktısı Testler/bin/yapılandırma/net48 altındadır.
    /// </summary>
    static string Kok
    {
        // Four levels up from e.g. /repo/Testler/bin/Debug/net48/ gives /repo.
        get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..")); }
    }

    /// <summary>
    /// Projenin derlenmiş programını, testle aynı yapılandırmadan, mono ile çalıştıracak bilgiler.
    /// </summary>
    public static ProcessStartInfo Program(string proje, string exe)
    {
        // The parent folder of net48, e.g. "Debug", so servers run from the same build
        // configuration as the tests.
        string yapilandirma = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;

        // Input and output are redirected so Baslat can read the prompt and Dispose can send
        // Enter.
        return new ProcessStartInfo("mono", Path.Combine(Kok, proje, "bin", yapilandirma, "net48", exe))
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = Kok
        };
    }

    static Process Baslat(ProcessStartInfo bilgi)
    {
        Process surec = Process.Start(bilgi);
        string satir;

        // Both server programs print their "Enter" prompt only after opening their hosts, so
        // reaching it means the services are listening.
        while ((satir = surec.StandardOutput.ReadLine()) != null && !satir.Contains("Enter"))
        {
        }

        // A null line means the process ended before the prompt, e.g. a host failed to open.
        if (satir == null)
            throw new InvalidOperationException(bilgi.Arguments + " başlamadı.");

        return surec;
    }

    public void Dispose()
    {
        foreach (Process surec in new[] { arkaUc, standInler })
        {
            // The newline ends the child's Console.ReadLine; a child still running after 10
            // seconds is killed.
            surec.StandardInput.WriteLine();

            if (!surec.WaitForExit(10000))
                surec.Kill();
        }
    }
}

/// <summary>
/// Binds the collection name used by both test classes to the fixture.
/// </summary>
[CollectionDefinition("Sunucular")]
public class SunucularKoleksiyonu : ICollectionFixture<Sunucular>
{
}
