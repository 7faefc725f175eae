/*
 * Integration tests against the database reached through HibernateUtility. The assembly attribute
 * runs them one at a time, because they share the Biometrica table and static session state.
 * Gravar resets the table to the given rows in a session of its own, and Matriculas reads back the
 * stored matriculas in ascending order. The tests check three things: the main window's loader
 * thread reads every row and wraps each template, HibernateUtility's begin, commit and rollback
 * calls work in sequence, and closing the session on one thread does not disturb another thread
 * fetching its own.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DpSdkEngLib;
using FingerPrintServer;
using FingerPrintServer.Dao;
using MapeamentoOR;
using NHibernate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FingerPrintServerTests
{
    /// <summary>
    /// Builds a row keyed by matricula and finger index, with the template bytes given inline. For
    /// example, Linha(1001, 1, 10, 11, 12) stores three bytes.
    /// </summary>
    static Biometrica Linha(long matricula, int dedo, params byte[] template)
    {
        return new Biometrica { CodigoPK = new BiometricaPK { Matricula = matricula, IndiceDedo = dedo }, Template = template };
    }

    // Empties the table, then stores the given rows, in a session of its own.
    static void Gravar(params Biometrica[] linhas)
    {
        using (ISession sessao = HibernateUtility.getSessionFactory().OpenSession())
        using (ITransaction transacao = sessao.BeginTransaction())
        {
            // An HQL bulk delete clears the table, so each test starts with only the rows it
            // passes. Gravar() with no rows just empties the table.
            sessao.CreateQuery("delete from MapeamentoOR.Biometrica").ExecuteUpdate();
            foreach (Biometrica linha in linhas)
            {
                sessao.Save(linha);
            }
            transacao.Commit();
        }
    }

    static long[] Matriculas()
    {
        using (ISession sessao = HibernateUtility.getSessionFactory().OpenSession())
        {
            return sessao.CreateQuery("from MapeamentoOR.Biometrica").List<Biometrica>()
                .Select(b => b.CodigoPK.Matricula).OrderBy(m => m).ToArray();
        }
    }

    [Fact]
    public void MainWindowLoadsEveryStoredTemplate()
    {
        Gravar(Linha(1001, 1, 10, 11, 12), Linha(1002, 2, 13, 14, 15, 16));
        frMPrincipal principal = new frMPrincipal();
        Funcoes.INSTANCIA_PRINCIPAL = principal;
        principal.Show();
        // Show fires Load, which starts the loader thread. DoEvents keeps pumping messages so the
        // thread's blocking Invoke calls can finish. Without it, the wait would last the full 60
        // seconds.
        DateTime limite = DateTime.Now.AddSeconds(60);
        while (principal.t.IsAlive && DateTime.Now < limite)
        {
            Application.DoEvents();
        }

        // Each of the two stored rows should yield one FPTemplateClass in listaDigitalDP.
        Assert.Equal(2, principal.listaDigitalDP.Count);
        Assert.All(principal.listaDigitalDP, template => Assert.IsType<FPTemplateClass>(template));
        // The rows are sorted by matricula before the checks, because the load does not fix their
        // order.
        Biometrica[] lidas = principal.listaDigital.Cast<Biometrica>().OrderBy(b => b.CodigoPK.Matricula).ToArray();
        Assert.Equal(new long[] { 1001, 1002 }, lidas.Select(b => b.CodigoPK.Matricula));
        Assert.Equal(new[] { 1, 2 }, lidas.Select(b => b.CodigoPK.IndiceDedo));
        Assert.Equal(new byte[] { 10, 11, 12 }, lidas[0].Template);
        Assert.Equal(new byte[] { 13, 14, 15, 16 }, lidas[1].Template);
        Assert.Equal("Digitais carregadas: 2", principal.Controls.Find("lbDigitais", true)[0].Text);
        principal.Close();
    }

    [Fact]
    public void TransactionsInARowAreCommittedAndARolledBackOneIsNot()
    {
        Gravar();
        HibernateUtility.beginTransaction();
        HibernateUtility.getSession().Save(Linha(1, 1, 1));
        HibernateUtility.commitTransaction();
        HibernateUtility.beginTransaction();
        HibernateUtility.getSession().Save(Linha(2, 1, 2));
        HibernateUtility.commitTransaction();
        HibernateUtility.beginTransaction();
        HibernateUtility.getSession().Save(Linha(3, 1, 3));
        // Only row 3 is rolled back, and the commit after it must still work, so the read expects
        // 1, 2 and 4.
        HibernateUtility.rollbackTransaction();
        HibernateUtility.beginTransaction();
        HibernateUtility.getSession().Save(Linha(4, 1, 4));
        HibernateUtility.commitTransaction();

        Assert.Equal(new long[] { 1, 2, 4 }, Matriculas());
    }

    [Fact]
    public void ClosingTheSessionOnOneThreadLeavesTheOthersGettingTheirs()
    {
        Exception falha = null;
        bool fim = false;
        // The other thread keeps fetching its own session while this thread closes its session up
        // to two million times. Any exception on the other thread is stored in falha and fails the
        // test.
        Thread outra = new Thread(() =>
        {
            try { while (!fim) HibernateUtility.getSession(); }
            catch (Exception e) { falha = e; }
        });
        outra.Start();
        // The loop stops early once the other thread has failed.
        for (int i = 0; i < 2000000 && falha == null; i++)
        {
            HibernateUtility.closeSession();
        }
        fim = true;
        outra.Join();

        Assert.Null(falha);
    }
}
