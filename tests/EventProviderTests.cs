/*
 * Tests the COM event provider named by the ComEventInterface attribute of
 * _IFPGetTemplateXEvents_Event against a hand-written source. Fonte acts as both the container and
 * the connection point. It counts FindConnectionPoint calls, gives out cookies from 1 upward on
 * Advise and logs each Unadvise. The test adds handlers and fires events through the sinks the
 * provider advised. It then checks that removing a handler unadvises only that handler's sink, and
 * that the point is looked up only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FenviMex;
using Xunit;

public class EventProviderTests
{
    // The COM source's side of the connection, written here since no COM object can be made.
    class Fonte : IConnectionPointContainer, IConnectionPoint
    {
        public Dictionary<int, object> sinks = new Dictionary<int, object>();
        public List<int> unadvised = new List<int>();
        public int finds;
        int proximo = 1;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Fails the test if the provider asks for any interface other than the event
            // interface.
            Assert.Equal(typeof(_IFPGetTemplateXEvents).GUID, riid);
            finds++;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // The first sink advised gets cookie 1 and the second gets cookie 2. The test's checks
            // depend on this order.
            pdwCookie = proximo++;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
            unadvised.Add(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }

    [Fact]
    public void HandlersGetTheSourceEventsAndRemovingOneUnadvisesOnlyItsSink()
    {
        // The provider type is read from the attribute, then built by reflection with the source
        // as its one constructor argument.
        Type provedor = ((ComEventInterfaceAttribute)typeof(_IFPGetTemplateXEvents_Event)
            .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single()).EventProvider;
        Fonte fonte = new Fonte();
        _IFPGetTemplateXEvents_Event eventos = (_IFPGetTemplateXEvents_Event)Activator.CreateInstance(provedor, fonte);

        object recebido = null;
        AIErrors? erro = null;
        _IFPGetTemplateXEvents_DoneEventHandler done = t => recebido = t;
        eventos.Done += done;
        eventos.Error += e => erro = e;
        // Two handlers produced two sinks, yet the lookup ran only once, so the provider keeps the
        // point after the first search.
        Assert.Equal(1, fonte.finds);

        object template = new object();
        foreach (object sink in fonte.sinks.Values)
        {
            ((_IFPGetTemplateXEvents)sink).Done(template);
        }
        Assert.Same(template, recebido);
        Assert.Null(erro);

        eventos.Done -= done;
        // Done was added first, so its sink had cookie 1. The Error sink with cookie 2 stays
        // advised and still reaches its handler.
        Assert.Equal(new[] { 1 }, fonte.unadvised);
        ((_IFPGetTemplateXEvents)fonte.sinks[2]).Error(AIErrors.Er_NoDevice);
        Assert.Equal(AIErrors.Er_NoDevice, erro);

        eventos.Done += done;
        // Adding the handler again reuses the stored point instead of searching again.
        Assert.Equal(1, fonte.finds);

        // Marshal.ReleaseComObject refuses a managed connection point once every sink is unadvised.
        Record.Exception(() => ((IDisposable)eventos).Dispose());
        // The test does not check whether Dispose throws. It only checks that every sink ended up
        // unadvised.
        Assert.Empty(fonte.sinks);
    }
}
