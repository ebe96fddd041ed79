/*
 * Checks the service's identity and health answers, writing to and pruning the log folder, content
 * updates chosen by date, and the refusal of a licence and a device code. The log folder comes
 * from Path.GetFullPath("~/Log"), which .NET resolves as a folder literally named ~ under the
 * current directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using LordaRen;
using Newtonsoft.Json.Linq;
using Xunit;

public class IdentidadeTests
{
    [Fact]
    public void IdentityAndHealthAnswerFromTheServiceAndTheBackOffice()
    {
        Rallevel ws = new Rallevel();
        Assert.Equal("8.00", ws.VersaoWS());
        // CurrentVersion reports the version of the assembly holding Services, with the title
        // LordaRen.
        Assert.Equal(typeof(Services).Assembly.GetName().Version.ToString(), ws.CurrentVersion().Version);
        Assert.Equal("LordaRen", ws.CurrentVersion().Title);
        Assert.Equal(new[] { "OK", "8.00" }, ws.TestarWS(1));
        Assert.True(ws.TestarGerenciadorDM(1));
        // Only the date and hour are compared: the first 13 characters of the server's reply
        // against "yyyy-MM-dd HH".
        Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd HH"), ws.ConsDataHoraServidor(1).Substring(0, 13));
        Assert.Equal("http://127.0.0.1:8711/imagens/", ws.PastaImagens());
        Assert.Equal("S", ws.HabilitaVendaCartao());
        // The back office's SOAP address on port 8711 is handed out as the mobile URL.
        Assert.Equal("http://127.0.0.1:8711/wsRallevel.exe/soap/IwsRallevel", ws.ObterURLWSRallevelMobile());
    }

    [Fact]
    public void LogarWritesTheMessageToTheLogFile()
    {
        string mensagem = "mensagem " + Guid.NewGuid();
        new Rallevel().Logar("Teste.Logar", mensagem, "teste_");
        // The file name is the third argument, then "log_", today's date as yyyyMMdd, and .txt.
        string arquivo = Path.Combine(Path.GetFullPath("~/Log"), "teste_log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
        string texto = File.ReadAllText(arquivo);
        // Each entry labels the method with "Método:".
        Assert.Contains("Método: Teste.Logar", texto);
        Assert.Contains(mensagem, texto);
    }

    [Fact]
    public void LogFolderOverItsLimitLosesItsOldestFilesEvenWhenNotFull()
    {
        string pasta = Path.GetFullPath("~/Log");
        Directory.CreateDirectory(pasta);
        // Creates twelve files, limpeza_0 through limpeza_11.
        string[] arquivos = Enumerable.Range(0, 12).Select(i => Path.Combine(pasta, "limpeza_" + i + ".txt")).ToArray();
        for (int i = 0; i < arquivos.Length; i++)
        {
            // The oldest is a day's last, partly filled log; the others are full (1 MB).
            using (FileStream arquivo = File.Create(arquivos[i]))
                arquivo.SetLength(i == 0 ? 100 : 1024 * 1024);
            // Write times start 30 days back and step one hour per file, so index 0 is the oldest
            // and index 11 the newest.
            File.SetLastWriteTime(arquivos[i], DateTime.Now.AddDays(-30).AddHours(i));
        }
        // CleanDir runs on a task with a 30-second limit, so a hang fails the test instead of
        // blocking it.
        Assert.True(Task.Run(() => Log.CleanDir()).Wait(TimeSpan.FromSeconds(30)));
        Assert.False(File.Exists(arquivos[0]));
        Assert.True(File.Exists(arquivos[11]));
        // 100 bytes plus eleven 1 MB files must come down to 5 MB or less across the folder and
        // its subfolders. That removes the oldest files first, the small one among them, while the
        // newest stays.
        Assert.True(new DirectoryInfo(pasta).EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) <= 5 * 1024 * 1024);
    }

    [Fact]
    public void ContentUpdateServesTheFirstDateAfterTheDevicesLast()
    {
        Rallevel ws = new Rallevel();
        // A device last updated on 2026-01-01 has an update waiting; one at 2026-03-02 09:30 has
        // none.
        Assert.True(ws.ExisteAtualizacaoCMS(new DateTime(2026, 1, 1)));
        Assert.False(ws.ExisteAtualizacaoCMS(new DateTime(2026, 3, 2, 9, 30, 0)));

        JObject primeira = JObject.Parse(ws.ObtemAtualizacaoCMS(new DateTime(2026, 1, 1)));
        // The update's folder URL is its date with underscores, and "data" gives the same moment
        // as text.
        Assert.Equal("http://127.0.0.1:8711/atualizacao/2026_01_10_08_00_00/", (string)primeira["url"]);
        Assert.Equal("2026-01-10 08:00:00", (string)primeira["data"]);
        Assert.Equal(new[] { "cardapio.png", "banner.png" }, primeira["arquivos"].Select(a => (string)a));
        // A device already at an update's date gets the next one, and none after the last.
        Assert.Equal(2, (int)JObject.Parse(ws.ObtemAtualizacaoCMS(new DateTime(2026, 1, 10, 8, 0, 0)))["versao"]);
        // At that last moment the reply is an empty string rather than JSON.
        Assert.Equal("", ws.ObtemAtualizacaoCMS(new DateTime(2026, 3, 2, 9, 30, 0)));
    }

    [Fact]
    public void LicenceAndDeviceCodeAreRefused()
    {
        Rallevel ws = new Rallevel();
        // Both checks answer false, with a message naming the device or the code.
        Assert.Equal(new object[] { false, "Licença não validada para o dispositivo 7" }, ws.ValidarLicenciamento("356938035643809", 7));
        Assert.Equal(new object[] { false, "Código de equipamento não autorizado: 356938035643809" }, ws.ValidarCodigoEquipamento("356938035643809", 7));
    }
}
