/*
 * Listens on loopback port 1433 with one thread per client, reads whole TDS messages, answers
 * prelogin, login and RPC messages in arrival order, and builds RPC result rows from
 * ProductTablosu under its lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

/// <summary>
/// Stand-in: SQL Server yerine 127.0.0.1:1433'te TDS konuşan küçük sunucu. AdventureSrv.UrunBul'un SqlClient ile
/// kullandığı kadarını bilir: PRELOGIN (şifrelemesiz), LOGIN7 (entegre SSPI girişi belirteci denetlenmeden kabul edilir)
/// ve sp_executesql ile gelen "Select kolonlar From Production.Product Where kolon=@parametre" sorgusu,
/// ProductTablosu'nun satırlarından cevaplanır.
/// </summary>
class SqlSunucusu
{
    const byte OnGirisPaketi = 0x12, GirisPaketi = 0x10, RpcPaketi = 0x03, TabloSonucuPaketi = 0x04;

    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Harmanlama = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static readonly Regex SecimSorgusu = new Regex(@"^\s*select\s+(?<kolonlar>.+?)\s+from\s+production\.product\s+where\s+(?<kolon>\w+)\s*=\s*(?<parametre>@\w+)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

    readonly TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 1433);

    public void Baslat()
    {
        dinleyici.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient istemci = dinleyici.AcceptTcpClient();
                new Thread(() => Konus(istemci)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    static void Konus(TcpClient istemci)
    {
        try
        {
            using (istemci)
            using (NetworkStream akis = istemci.GetStream())
            {
                byte tur;
                byte[] mesaj;

                // Any other packet type, such as a SQL batch or an attention, throws and closes
                // the connection, while SQL Server handles these.
                while ((mesaj = MesajOku(akis, out tur)) != null)
                {
                    if (tur == OnGirisPaketi)
                        Gonder(akis, OnGirisYaniti());
                    else if (tur == GirisPaketi)
                        Gonder(akis, GirisOnayi());
                    else if (tur == RpcPaketi)
                        Gonder(akis, RpcYaniti(mesaj));
                    else
                        throw new NotSupportedException("Desteklenmeyen TDS paketi: 0x" + tur.ToString("X2"));
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("SQL Server stand-in'i bağlantıyı kapattı: " + ex.Message);
        }
    }

    /// <summary>
    /// Bir TDS mesajını (EOM bitine kadar gelen paketlerin verisini) okur; bağlantı kapandıysa null döner.
    /// </summary>
    static byte[] MesajOku(Stream akis, out byte tur)
    {
        MemoryStream mesaj = new MemoryStream();
        byte[] baslik = new byte[8];
        tur = 0;

        do
        {
            if (!TamOku(akis, baslik))
                return null;

            tur = baslik[0];
            byte[] veri = new byte[(baslik[2] << 8 | baslik[3]) - 8];

            if (!TamOku(akis, veri))
                return null;

            mesaj.Write(veri, 0, veri.Length);
        }
        while ((baslik[1] & 0x01) == 0);

        return mesaj.ToArray();
    }

    static bool TamOku(Stream akis, byte[] tampon)
    {
        for (int okunan = 0, n; okunan < tampon.Length; okunan += n)
            if ((n = akis.Read(tampon, okunan, tampon.Length - okunan)) == 0)
                return false;

        return true;
    }

    static void Gonder(Stream akis, byte[] veri)
    {
        // Each reply goes out as one packet with SPID 0 and packet ID 1, whatever its size; SQL
        // Server splits replies at the negotiated packet size.
        int uzunluk = veri.Length + 8;
        akis.Write(new byte[] { TabloSonucuPaketi, 0x01, (byte)(uzunluk >> 8), (byte)uzunluk, 0, 0, 1, 0 }, 0, 8);
        akis.Write(veri, 0, veri.Length);
    }

    /// <summary>
    /// PRELOGIN cevabı: VERSION, ENCRYPTION (0x02: şifreleme desteklenmiyor), INSTOPT ve MARS seçenekleri.
    /// </summary>
    static byte[] OnGirisYaniti()
    {
        return new byte[]
        {
            0x00, 0, 21, 0, 6,
            0x01, 0, 27, 0, 1,
            0x02, 0, 28, 0, 1,
            0x04, 0, 29, 0, 1,
            0xFF,
            15, 0, 0x07, 0xD0, 0, 0,
            0x02,
            0x00,
            0x00
        };
    }

    /// <summary>
    /// LOGIN7 cevabı: harmanlama ENVCHANGE'i, LOGINACK (TDS 7.4) ve DONE.
    /// </summary>
    static byte[] GirisOnayi()
    {
        MemoryStream m = new MemoryStream();
        BinaryWriter y = new BinaryWriter(m);
        string program = "AdventureWorks stand-in";

        // Only the collation ENVCHANGE is sent; SQL Server also reports the database, language and
        // packet size at login.
        y.Write((byte)0xE3);
        y.Write((ushort)8);
        y.Write((byte)7);
        y.Write((byte)Harmanlama.Length);
        y.Write(Harmanlama);
        y.Write((byte)0);

        y.Write((byte)0xAD);
        y.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
        y.Write((byte)1);
        y.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        KisaMetinYaz(y, program);
        y.Write(new byte[] { 15, 0, 0x07, 0xD0 });

        Bitti(y, 0xFD, 0x0000, 0);
        return m.ToArray();
    }

    /// <summary>
    /// sp_executesql RPC'sini okur: ilk parametre sorgu, sonrakiler sorgunun parametreleri. Sorgunun seçtiği kolonları,
    /// where kolonu parametreye eşit olan satırlardan döner.
    /// </summary>
    static byte[] RpcYaniti(byte[] mesaj)
    {
        BinaryReader o = new BinaryReader(new MemoryStream(mesaj));
        o.ReadBytes(o.ReadInt32() - 4);

        ushort adUzunlugu = o.ReadUInt16();
        // The procedure name or ID is skipped, so any RPC is treated as sp_executesql.
        o.ReadBytes(adUzunlugu == 0xFFFF ? 2 : adUzunlugu * 2);
        o.ReadUInt16();

        List<KeyValuePair<string, object>> parametreler = new List<KeyValuePair<string, object>>();

        while (o.BaseStream.Position < o.BaseStream.Length)
        {
            string ad = Encoding.Unicode.GetString(o.ReadBytes(o.ReadByte() * 2));
            o.ReadByte();
            parametreler.Add(new KeyValuePair<string, object>(ad, DegerOku(o)));
        }

        string sorgu = (string)parametreler[0].Value;
        Match secim = SecimSorgusu.Match(sorgu);

        // A query of another shape closes the connection, where SQL Server would send an ERROR
        // token and keep the session.
        if (!secim.Success)
            throw new NotSupportedException("Desteklenmeyen sorgu: " + sorgu);

        string[] kolonlar = secim.Groups["kolonlar"].Value.Split(',').Select(k => k.Trim()).ToArray();
        string kosulKolonu = secim.Groups["kolon"].Value;
        object aranan = parametreler.Skip(2).First(p => p.Key.Equals(secim.Groups["parametre"].Value, StringComparison.OrdinalIgnoreCase)).Value;

        MemoryStream m = new MemoryStream();
        BinaryWriter y = new BinaryWriter(m);

        lock (ProductTablosu.Kilit)
        {
            y.Write((byte)0x81);
            y.Write((ushort)kolonlar.Length);

            foreach (string kolon in kolonlar)
            {
                y.Write(0u);
                y.Write((ushort)0x0001);

                switch (ProductTablosu.KolonTipleri[kolon])
                {
                    case "int": y.Write(new byte[] { 0x26, 4 }); break;
                    case "money": y.Write(new byte[] { 0x6E, 8 }); break;
                    default: y.Write((byte)0xE7); y.Write((ushort)8000); y.Write(Harmanlama); break;
                }

                KisaMetinYaz(y, kolon);
            }

            List<Dictionary<string, object>> bulunanlar = ProductTablosu.Satirlar
                .Where(s => s[kosulKolonu].Equals(Convert.ChangeType(aranan, s[kosulKolonu].GetType(), CultureInfo.InvariantCulture)))
                .ToList();

            foreach (Dictionary<string, object> satir in bulunanlar)
            {
                y.Write((byte)0xD1);

                foreach (string kolon in kolonlar)
                    DegerYaz(y, satir[kolon]);
            }

            Bitti(y, 0xFF, 0x0011, bulunanlar.Count);
        }

        y.Write((byte)0x79);
        y.Write(0);
        Bitti(y, 0xFE, 0x0000, 0);
        return m.ToArray();
    }

    static object DegerOku(BinaryReader o)
    {
        byte tip = o.ReadByte();

        if (tip == 0xE7)
        {
            o.ReadUInt16();
            o.ReadBytes(Harmanlama.Length);
            ushort uzunluk = o.ReadUInt16();
            return uzunluk == 0xFFFF ? null : Encoding.Unicode.GetString(o.ReadBytes(uzunluk));
        }

        if (tip == 0x26)
        {
            o.ReadByte();
            byte uzunluk = o.ReadByte();
            return uzunluk == 0 ? null : uzunluk == 4 ? o.ReadInt32() : (object)o.ReadInt64();
        }

        throw new NotSupportedException("Desteklenmeyen parametre tipi: 0x" + tip.ToString("X2"));
    }

    static void DegerYaz(BinaryWriter y, object deger)
    {
        if (deger is int)
        {
            y.Write((byte)4);
            y.Write((int)deger);
        }
        else if (deger is decimal)
        {
            long para = (long)((decimal)deger * 10000);
            y.Write((byte)8);
            y.Write((int)(para >> 32));
            y.Write((uint)para);
        }
        else
        {
            byte[] metin = Encoding.Unicode.GetBytes((string)deger);
            y.Write((ushort)metin.Length);
            y.Write(metin);
        }
    }

    static void KisaMetinYaz(BinaryWriter y, string metin)
    {
        y.Write((byte)metin.Length);
        y.Write(Encoding.Unicode.GetBytes(metin));
    }

    /// <summary>
    /// DONE, DONEINPROC ya da DONEPROC belirteci: durum, komut ve satır sayısı.
    /// </summary>
    static void Bitti(BinaryWriter y, byte belirtec, ushort durum, long satirSayisi)
    {
        y.Write(belirtec);
        y.Write(durum);
        y.Write((ushort)0x00C1);
        y.Write(satirSayisi);
    }
}
