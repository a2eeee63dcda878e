/*
 * A WCF binding element for bindings whose lower elements can build request-reply channels.
 * BuildChannelFactory wraps the factory built below it in Factory, and Factory's OnCreateChannel
 * wraps each inner channel in Channel. Opening, closing and property queries pass through to the
 * wrapped objects. Only the synchronous Request overloads behave differently: they clear
 * SynchronizationContext.Current around the inner call, while BeginRequest and EndRequest reach
 * the inner channel untouched.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace BradaLio.Common.Utils
{
    /// <summary>
    /// Sends each request with no synchronization context on the calling thread, and restores it
    /// once the request returns or throws.
    ///
    /// This works around Mono: its HttpWebRequest awaits inside BeginGetResponse without
    /// ConfigureAwait(false), so a synchronous call made on a UI thread (one that holds Windows
    /// Forms' synchronization context, as any thread does once a form exists) posts the handling
    /// of the reply back to that thread. The thread is blocked waiting for that very reply, so the
    /// call never returns. On .NET Framework the request completes either way.
    /// </summary>
    class NoSynchronizationContextBindingElement : BindingElement
    {
        public override BindingElement Clone()
        {
            // The element has no fields, so the same instance stands in for every clone.
            return this;
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // This element adds no properties of its own; queries go to the elements below it.
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // Only request-reply channels are accepted, so a binding with this element builds
            // nothing else, and only when the elements below can build one too.
            return typeof(TChannel) == typeof(IRequestChannel) && context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // The cast holds because CanBuildChannelFactory admits only IRequestChannel as
            // TChannel.
            return (IChannelFactory<TChannel>)new Factory(context.BuildInnerChannelFactory<IRequestChannel>());
        }

        private class Factory : ChannelFactoryBase<IRequestChannel>
        {
            private readonly IChannelFactory<IRequestChannel> inner;

            public Factory(IChannelFactory<IRequestChannel> inner)
            {
                this.inner = inner;
            }

            protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via)
            {
                // Each channel handed out wraps a new channel of the inner factory for the same
                // address and via.
                return new Channel(this, inner.CreateChannel(address, via));
            }

            protected override void OnOpen(TimeSpan timeout)
            {
                inner.Open(timeout);
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginOpen(timeout, callback, state);
            }

            protected override void OnEndOpen(IAsyncResult result)
            {
                inner.EndOpen(result);
            }

            protected override void OnClose(TimeSpan timeout)
            {
                // The base close shuts the channels this factory created before the inner factory
                // itself is closed.
                base.OnClose(timeout);
                inner.Close(timeout);
            }
        }

        private class Channel : ChannelBase, IRequestChannel
        {
            private readonly IRequestChannel inner;

            public Channel(ChannelManagerBase manager, IRequestChannel inner) : base(manager)
            {
                this.inner = inner;
            }

            public EndpointAddress RemoteAddress
            {
                get { return inner.RemoteAddress; }
            }

            public Uri Via
            {
                get { return inner.Via; }
            }

            public Message Request(Message message)
            {
                // DefaultSendTimeout comes from the manager passed to the constructor, which here
                // is the owning Factory.
                return Request(message, DefaultSendTimeout);
            }

            public Message Request(Message message, TimeSpan timeout)
            {
                // The current context is captured first so that the finally block can put back
                // exactly what was there, null included.
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    // The inner call runs with no context, so continuations awaited inside it go
                    // to the thread pool rather than to this blocked thread.
                    return inner.Request(message, timeout);
                }
                finally
                {
                    // Because this runs in finally, a timeout or fault thrown by the request still
                    // leaves the thread's context as it was found.
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }

            public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
            {
                // Asynchronous requests keep the caller's context; only the synchronous overloads
                // clear it.
                return inner.BeginRequest(message, callback, state);
            }

            public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginRequest(message, timeout, callback, state);
            }

            public Message EndRequest(IAsyncResult result)
            {
                return inner.EndRequest(result);
            }

            public override T GetProperty<T>()
            {
                // The inner channel's answer wins, and the base is asked only when the inner one
                // returns null.
                return inner.GetProperty<T>() ?? base.GetProperty<T>();
            }

            /// <summary>
            /// Abort, close and open all act on the inner channel; this wrapper holds nothing of
            /// its own to release.
            /// </summary>
            protected override void OnAbort()
            {
                inner.Abort();
            }

            protected override void OnClose(TimeSpan timeout)
            {
                inner.Close(timeout);
            }

            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginClose(timeout, callback, state);
            }

            protected override void OnEndClose(IAsyncResult result)
            {
                inner.EndClose(result);
            }

            protected override void OnOpen(TimeSpan timeout)
            {
                inner.Open(timeout);
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginOpen(timeout, callback, state);
            }

            protected override void OnEndOpen(IAsyncResult result)
            {
                inner.EndOpen(result);
            }
        }
    }
}
