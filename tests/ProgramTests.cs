/*
 * Runs the program's entry point in-process, counting each open update window and closing it from
 * an Application.Idle handler. The first run is held in a lazy value, so either test sees that
 * run's count of one, whatever order the tests run in. The second test expects no window on a
 * repeat run. It also expects one window while a copy of sleep named Sistema Gestor is running,
 * and that process must then exit within ten seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sistema_Gestor_Atualiza;
using Xunit;

public class ProgramTests
{
    static readonly Lazy<int> primeiraExecucao = new Lazy<int>(Executar);

    // Runs Main and closes each update window as it opens; returns how many opened.
    static int Executar()
    {
        int janelas = 0;
        EventHandler fechar = (s, e) =>
        {
            foreach (var form in Application.OpenForms.OfType<FormAtualizando>().ToArray())
            {
                janelas++;
                form.Close();
            }
        };
        Application.Idle += fechar;
        typeof(FormAtualizando).Assembly.EntryPoint.Invoke(null, null);
        // Detaching the handler keeps this run's counter from growing during later runs.
        Application.Idle -= fechar;
        return janelas;
    }

    [Fact]
    public void PrimeiraExecucaoAbreUmaJanela()
    {
        Assert.Equal(1, primeiraExecucao.Value);
    }

    [Fact]
    public void NomeOcupadoFechaOSistemaGestorEAbreUmaJanelaPorProcesso()
    {
        Assert.Equal(1, primeiraExecucao.Value);
        Assert.Equal(0, Executar());

        string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(pasta);
        string sistemaGestor = Path.Combine(pasta, "Sistema Gestor");
        File.Copy("/bin/sleep", sistemaGestor);
        using (var processo = Process.Start(sistemaGestor, "60"))
        {
            Assert.Equal(1, Executar());
            Assert.True(processo.WaitForExit(10000));
        }
        Directory.Delete(pasta, true);
    }
}
