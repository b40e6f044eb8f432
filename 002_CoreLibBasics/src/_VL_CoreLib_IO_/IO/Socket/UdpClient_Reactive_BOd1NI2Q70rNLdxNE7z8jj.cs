/*
 * Sends a reactive stream of UDP datagrams through a socket and, when given a valid multicast
 * address, joins that multicast group on the socket. Create builds the socket, sender, address
 * parser and endpoint nodes and stores the local address and endpoint in slots. Update is then
 * called repeatedly: it refreshes the socket provider, parses the address, rebuilds a provider
 * wrapper only when the cache reports changed inputs, and feeds that provider plus the datagrams
 * to the sender. SetEnabled toggles the socket. Under an immutable context, methods return a copy
 * when a node reference changes; otherwise they write this instance's fields.
 */
using System;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Basics.Resources;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;

namespace _VL_CoreLib_IO_.IO.Socket
{
    [System.Serializable]
    [VL.Core.ElementAttribute(Name = "UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj", TracingId = 54242, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "BOd1NI2Q70rNLdxNE7z8jj")]
    public class UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj Create(global::VL.Core.NodeContext Node_Context)
        {
            var result = new UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(Node_Context, VL.Core.VLObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj CreateDefault()
        {
            var result = new UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return result.__CreateDefault__();
        }
        
        public UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj Update(System.IObservable<VL.Lib.IO.Socket.Datagram> Datagrams_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"0.0.0.0", false)] string Multicast_Address_In, out bool Is_Open_Out)
        {
            // Both slots are filled by __Create__: the endpoint handed to the socket node and the
            // local interface address used for multicast membership.
            var slot_Rt1enE1E5gsMQS9AcKKU3a = __slot_Rt1enE1E5gsMQS9AcKKU3a;
            var slot_F9WRZt8QfzRMQ5s4tWRlyT = __slot_F9WRZt8QfzRMQ5s4tWRlyT;
            // The lambda below captures this local copy of the interface address, not the field,
            // so a later change to the slot does not reach a wrapper that is already built.
            var pad_F9WRZt8QfzRMQ5s4tWRlyT_1 = slot_F9WRZt8QfzRMQ5s4tWRlyT;
            var Input_In_17 = false;
            var __Socket__53 = __p_TguivbMwTaNN20J21xPiGt;
            // Hands the stored endpoint and a fixed false flag to the socket node and gets back
            // the socket provider that the rest of Update builds on.
            var Output_Out_18 = __Socket__53.Update(slot_Rt1enE1E5gsMQS9AcKKU3a, Input_In_17);
            // Parses the text into Result_5 with a validity flag in Is_Valid_6; Multicast keeps
            // the node reference for the change check at the end.
            var Multicast = __p_RiLq3hHlD3FLdjbCLCzsLz.Update(Multicast_Address_In, out var Result_5, out var Is_Valid_6);
            var __Getter__43 = Result_5;
            var __Getter__44 = Is_Valid_6;
            // With existingNode fixed at 0 and disposeOutputs at false, the block below runs only
            // when the cache manager reports changed inputs, and DisposeOutputs is not called from
            // it.
            var existingNode = 0;
            var disposeOutputs = false;
            var _1_Get_Multicast_Socket = __cache_AXRGXsq6J14PKfmVBn396l;
            // The cache manager is built lazily on the first Update because __Create__ leaves the
            // field null; its initial output is a default socket provider.
            if (_1_Get_Multicast_Socket is null)
            {
                _1_Get_Multicast_Socket = new VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>, System.Net.IPAddress, bool>, System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>>>(System.ValueTuple.Create<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>>(_CoreLibBasics_.System.Resources.Provider.Advanced._Operations_.CreateDefault<System.Net.Sockets.Socket, __AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR>()));
            }
            // Cache key: the socket provider, the parsed address and its validity flag. For
            // example, entering a new address changes Item2, so the wrapper below is rebuilt
            // around the same socket provider.
            var _1_Get_Multicast_Socket_Inputs = new System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>, System.Net.IPAddress, bool>(Output_Out_18, __Getter__43, __Getter__44);
            var _1_Get_Multicast_Socket_Outputs = _1_Get_Multicast_Socket.Outputs;
            System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>> _1_Get_Multicast_Socket_OutputsFuture;
            // Changed inputs take this branch and build a fresh output; unchanged inputs skip to
            // the else branch and reuse the stored output.
            if (existingNode != 0 || _1_Get_Multicast_Socket.InputsChanged(_1_Get_Multicast_Socket_Inputs))
            {
                if (disposeOutputs)
                {
                    _1_Get_Multicast_Socket.DisposeOutputs();
                }
                // When the socket node gives no provider, there is no socket to configure, and the
                // unassigned value is passed through as the output.
                global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Output_Out_18, out var Is_Assigned, out var Is_Not_Assigned);
                VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket> __ppi__118;
                if (Is_Assigned)
                {
                    // The current service registry is captured now because the lambda runs
                    // whenever Do invokes it, which need not be inside this call.
                    var __fallback__ = VL.Core.ServiceRegistry.Current;
                    // Do wraps Output_Out_18 in a new provider, __provider__, whose socket gets
                    // this action applied. The wrapper, not the raw provider, goes on to the
                    // sender.
                    _CoreLibBasics_.System.Resources.Advanced._Operations_.Do<System.Net.Sockets.Socket>(Output_Out_18, Input_In_19 =>
                    {
                        using (__fallback__.MakeCurrentIfNone())
                        {
                            // The captured local address serves as the interface; the option
                            // object is built before the validity check, so it exists even when no
                            // membership is set.
                            var Multicast_Option = new System.Net.Sockets.MulticastOption(Result_5, pad_F9WRZt8QfzRMQ5s4tWRlyT_1);
                            _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive._Operations_.IsValidMulticastIP(Result_5, out var Is_Valid_Multicast);
                            // Non-short-circuit AND over two flags: the socket option is set only
                            // when the address passes the multicast check and the parse flag is
                            // also true.
                            var And = Is_Valid_Multicast & Is_Valid_6;
                            var Option_Level = System.Net.Sockets.SocketOptionLevel.IP;
                            // AddMembership at the IP option level is the option pair that joins
                            // an IPv4 multicast group on the socket.
                            var Property_Value = __c_V4ubsfWtiNHLuaZWBzLCuN;
                            if (And)
                            {
                                Input_In_19.SetSocketOption(Option_Level, Property_Value, (object)Multicast_Option);
                            }
                        }
                        return;
                    }, out var __provider__);
                    __ppi__118 = __provider__;
                }
                else
                {
                    __ppi__118 = Output_Out_18;
                }
                // The new provider becomes the cache's single output, and the manager's Update
                // stores it for reuse while the inputs stay unchanged.
                _1_Get_Multicast_Socket_OutputsFuture = System.ValueTuple.Create<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>>(__ppi__118);
                // The manager returned by Update replaces the local reference. Under an immutable
                // context it may be a different object, which the reference check at the end
                // detects.
                _1_Get_Multicast_Socket = _1_Get_Multicast_Socket.Update(_1_Get_Multicast_Socket_Inputs, base.__GetContext__().IsImmutable, disposeOutputs, null, _1_Get_Multicast_Socket_OutputsFuture);
            }
            else
            {
                // Unchanged inputs: the cache keeps its previous outputs, and the same wrapped
                // provider flows on to the sender.
                _1_Get_Multicast_Socket.Update(_1_Get_Multicast_Socket_Inputs, base.__GetContext__().IsImmutable, disposeOutputs);
                _1_Get_Multicast_Socket_OutputsFuture = _1_Get_Multicast_Socket_Outputs;
            }
            var __Data__1 = _1_Get_Multicast_Socket_OutputsFuture.Item1;
            // The join selector is fixed at 1, so the sender is updated on every call with the
            // current provider and the datagram stream.
            var __Join_Node__3 = 1;
            var __Sender__49 = __p_TLgwe5NKBWNPAkJvlcPOr1;
            if (__Join_Node__3 == 1)
            {
                var __Sender___52 = __p_TLgwe5NKBWNPAkJvlcPOr1;
                __Sender___52.Update(__Data__1, Datagrams_In);
                __Sender__49 = __Sender___52;
            }
            // Read after the sender update. It reports the socket node's state, not whether
            // multicast membership was joined.
            var __Getter__47 = __Socket__53.IsOpen;
            Is_Open_Out = __Getter__47;
            var __result__ = this;
            // Immutable context: if every node reference matches the stored one, this instance is
            // returned; otherwise a copy carries the new references and this instance stays as it
            // was. A mutable context writes them back in place.
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)__Socket__53 == (object)__p_TguivbMwTaNN20J21xPiGt && (object)Multicast == (object)__p_RiLq3hHlD3FLdjbCLCzsLz && (object)_1_Get_Multicast_Socket == (object)__cache_AXRGXsq6J14PKfmVBn396l && (object)__Sender__49 == (object)__p_TLgwe5NKBWNPAkJvlcPOr1)
                {
                    __result__ = this;
                }
                else
                {
                    __result__ = new UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(this);
                    __result__.__p_TguivbMwTaNN20J21xPiGt = __Socket__53;
                    __result__.__p_RiLq3hHlD3FLdjbCLCzsLz = Multicast;
                    __result__.__cache_AXRGXsq6J14PKfmVBn396l = _1_Get_Multicast_Socket;
                    __result__.__p_TLgwe5NKBWNPAkJvlcPOr1 = __Sender__49;
                }
            }
            else
            {
                __p_TguivbMwTaNN20J21xPiGt = __Socket__53;
                __p_RiLq3hHlD3FLdjbCLCzsLz = Multicast;
                __cache_AXRGXsq6J14PKfmVBn396l = _1_Get_Multicast_Socket;
                __p_TLgwe5NKBWNPAkJvlcPOr1 = __Sender__49;
            }
            return __result__;
        }
        
        /// <summary>
        /// Sets Enabled on the stored socket node directly; with existingNode fixed at 1, the
        /// assignment always happens. The socket reference itself does not change, so the immutable
        /// branch also returns this.
        /// </summary>
        public UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj SetEnabled([VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"True", false)] bool Enabled_In)
        {
            var Input_In_16 = Enabled_In;
            var existingNode = 1;
            var __UDP_Socket__17 = __p_TguivbMwTaNN20J21xPiGt;
            if (existingNode == 1)
            {
                var __UDP_Socket___20 = __p_TguivbMwTaNN20J21xPiGt;
                __UDP_Socket___20.Enabled = Input_In_16;
                __UDP_Socket__17 = __UDP_Socket___20;
            }
            var __result__ = this;
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)__UDP_Socket__17 == (object)__p_TguivbMwTaNN20J21xPiGt)
                {
                    __result__ = this;
                }
                else
                {
                    __result__ = new UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(this);
                    __result__.__p_TguivbMwTaNN20J21xPiGt = __UDP_Socket__17;
                }
            }
            else
            {
                __p_TguivbMwTaNN20J21xPiGt = __UDP_Socket__17;
            }
            return __result__;
        }
        /// <summary>
        /// Builds the child nodes, each with its own sub-context under this node's context, and
        /// fills the fields. The cache stays null until the first Update creates it.
        /// </summary>
        public UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before nested node creation deepens it further.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // IPAddress.Any serves both as the endpoint address and as the multicast interface
            // address, so a membership request leaves the choice of interface to the system.
            var slot_F9WRZt8QfzRMQ5s4tWRlyT = System.Net.IPAddress.Any;
            var Create_Multicast_Endpoint = _VL_CoreLib_IO_.IO.Net.Advanced.IPEndPoint_LFQAAxLFDLrLGEmZiQz7To.Create(Node_Context.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "LuteNaNOjmiLTF6ApdoAq4", 54267));
            var Address = slot_F9WRZt8QfzRMQ5s4tWRlyT;
            var Port = 0;
            // Combines IPAddress.Any with port 0; the resulting Endpoint is stored in the slot and
            // passed to the socket node on each Update.
            var __Multicast_Endpoint__14 = Create_Multicast_Endpoint.Update(Address, Port, out var Endpoint);
            _VL_CoreLib_IO_.IO.Socket.UdpSocket.Advanced._Operations_.Create_H(Node_Context.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "TgvuvfUaIzTP28D87lNrPz", 54248), out var __UDP_Socket__15);
            _VL_CoreLib_IO_.IO.Socket.Sender_Datagram.Advanced._Operations_.Create_H(Node_Context.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "TLhil7DVIHKMCkJiwaPRz0", 54259), out var __Sender__49);
            var Create_Multicast_IP = _VL_CoreLib_IO_.IO.Net.Advanced.IPAddress_MLeJfL0KehEPTxpNGNIs8m.Create(Node_Context.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "RiLe4eWeR0MXgrqJUOfrJy", 54294));
            var __result__ = this;
            __slot_Rt1enE1E5gsMQS9AcKKU3a = Endpoint;
            __slot_F9WRZt8QfzRMQ5s4tWRlyT = slot_F9WRZt8QfzRMQ5s4tWRlyT;
            __p_LuteNaNOjmiLTF6ApdoAq4 = __Multicast_Endpoint__14;
            __p_TguivbMwTaNN20J21xPiGt = __UDP_Socket__15;
            __p_TLgwe5NKBWNPAkJvlcPOr1 = __Sender__49;
            __p_RiLq3hHlD3FLdjbCLCzsLz = Create_Multicast_IP;
            __cache_AXRGXsq6J14PKfmVBn396l = null;
            return __result__;
        }
        /// <summary>
        /// Default instance: socket, sender, slots and cache stay null, while Update and SetEnabled
        /// dereference the socket field, so working instances come from Create.
        /// </summary>
        public UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj __CreateDefault__()
        {
            var __result__ = this;
            __slot_Rt1enE1E5gsMQS9AcKKU3a = null;
            __slot_F9WRZt8QfzRMQ5s4tWRlyT = null;
            __p_TguivbMwTaNN20J21xPiGt = null;
            __p_RiLq3hHlD3FLdjbCLCzsLz = _VL_CoreLib_IO_.IO.Net.Advanced.IPAddress_MLeJfL0KehEPTxpNGNIs8m.CreateDefault();
            __cache_AXRGXsq6J14PKfmVBn396l = null;
            __p_TLgwe5NKBWNPAkJvlcPOr1 = null;
            __p_LuteNaNOjmiLTF6ApdoAq4 = _VL_CoreLib_IO_.IO.Net.Advanced.IPEndPoint_LFQAAxLFDLrLGEmZiQz7To.CreateDefault();
            return __result__;
        }
        [VL.Core.ElementAttribute(Name = "__slot_Rt1enE1E5gsMQS9AcKKU3a", TracingId = 54291, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "Rt1enE1E5gsMQS9AcKKU3a")]
        public System.Net.IPEndPoint __slot_Rt1enE1E5gsMQS9AcKKU3a;
        [VL.Core.ElementAttribute(Name = "__slot_F9WRZt8QfzRMQ5s4tWRlyT", TracingId = 54584, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "F9WRZt8QfzRMQ5s4tWRlyT")]
        public System.Net.IPAddress __slot_F9WRZt8QfzRMQ5s4tWRlyT;
        [VL.Core.ElementAttribute(Name = "UdpSocket", TracingId = 54248, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "TgvuvfUaIzTP28D87lNrPz", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.IO.Socket.UDPSocket __p_TguivbMwTaNN20J21xPiGt;
        [VL.Core.ElementAttribute(Name = "IPAddress", TracingId = 54294, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "RiLe4eWeR0MXgrqJUOfrJy", IsManaged = true, IsAutoGenerated = true)]
        public _VL_CoreLib_IO_.IO.Net.Advanced.IPAddress_MLeJfL0KehEPTxpNGNIs8m __p_RiLq3hHlD3FLdjbCLCzsLz;
        [VL.Core.ElementAttribute(Name = "Cache", TracingId = 54310, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "AXRGXsq6J14PKfmVBn396l", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>, System.Net.IPAddress, bool>, System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>>> __cache_AXRGXsq6J14PKfmVBn396l;
        [VL.Core.ElementAttribute(IsAutoGenerated = true)]
        public static System.Net.Sockets.SocketOptionName __c_V4ubsfWtiNHLuaZWBzLCuN = VL.Core.CompilationHelper.Deserialize<System.Net.Sockets.SocketOptionName>("AddMembership", false, "PcdEIeqrXeZQCL5lc35ctR", "V4ubsfWtiNHLuaZWBzLCuN");
        [VL.Core.ElementAttribute(Name = "Sender (Datagram)", TracingId = 54259, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "TLhil7DVIHKMCkJiwaPRz0", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.IO.Socket.DatagramSender __p_TLgwe5NKBWNPAkJvlcPOr1;
        [VL.Core.ElementAttribute(Name = "IPEndPoint", TracingId = 54267, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "LuteNaNOjmiLTF6ApdoAq4", IsManaged = true, IsAutoGenerated = true)]
        public _VL_CoreLib_IO_.IO.Net.Advanced.IPEndPoint_LFQAAxLFDLrLGEmZiQz7To __p_LuteNaNOjmiLTF6ApdoAq4;
        /// <summary>
        /// Disposes the five node fields, including the cache manager. The two slot fields hold
        /// plain address values and are left alone.
        /// </summary>
        public void Dispose()
        {
            global::VL.Core.CompilationHelper.SafeDispose(__p_TguivbMwTaNN20J21xPiGt);
            global::VL.Core.CompilationHelper.SafeDispose(__p_RiLq3hHlD3FLdjbCLCzsLz);
            global::VL.Core.CompilationHelper.SafeDispose(__cache_AXRGXsq6J14PKfmVBn396l);
            global::VL.Core.CompilationHelper.SafeDispose(__p_TLgwe5NKBWNPAkJvlcPOr1);
            global::VL.Core.CompilationHelper.SafeDispose(__p_LuteNaNOjmiLTF6ApdoAq4);
        }
        /// <summary>
        /// Runs Dispose with this object's service registry made current when no registry is
        /// current, so that child disposal happens under a registry.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
                this.Dispose();
        }
        
        public UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Shallow copy of every field: the copy shares the same node objects, which the immutable
        /// paths rely on before overwriting the fields that changed.
        /// </summary>
        internal UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj other) : base((VL.Core.VLObject)other)
        {
            __slot_Rt1enE1E5gsMQS9AcKKU3a = other.__slot_Rt1enE1E5gsMQS9AcKKU3a;
            __slot_F9WRZt8QfzRMQ5s4tWRlyT = other.__slot_F9WRZt8QfzRMQ5s4tWRlyT;
            __p_TguivbMwTaNN20J21xPiGt = other.__p_TguivbMwTaNN20J21xPiGt;
            __p_RiLq3hHlD3FLdjbCLCzsLz = other.__p_RiLq3hHlD3FLdjbCLCzsLz;
            __cache_AXRGXsq6J14PKfmVBn396l = other.__cache_AXRGXsq6J14PKfmVBn396l;
            __p_TLgwe5NKBWNPAkJvlcPOr1 = other.__p_TLgwe5NKBWNPAkJvlcPOr1;
            __p_LuteNaNOjmiLTF6ApdoAq4 = other.__p_LuteNaNOjmiLTF6ApdoAq4;
        }
        
        /// <summary>
        /// Looks up each field by its name in values and falls back to the current field value,
        /// then applies all seven fields through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Net.IPEndPoint>(values, nameof (__slot_Rt1enE1E5gsMQS9AcKKU3a), ref __slot_Rt1enE1E5gsMQS9AcKKU3a), VL.Core.CompilationHelper.GetValueOrExisting<System.Net.IPAddress>(values, nameof (__slot_F9WRZt8QfzRMQ5s4tWRlyT), ref __slot_F9WRZt8QfzRMQ5s4tWRlyT), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.IO.Socket.UDPSocket>(values, nameof (__p_TguivbMwTaNN20J21xPiGt), ref __p_TguivbMwTaNN20J21xPiGt), VL.Core.CompilationHelper.GetValueOrExisting<_VL_CoreLib_IO_.IO.Net.Advanced.IPAddress_MLeJfL0KehEPTxpNGNIs8m>(values, nameof (__p_RiLq3hHlD3FLdjbCLCzsLz), ref __p_RiLq3hHlD3FLdjbCLCzsLz), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>, System.Net.IPAddress, bool>, System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>>>>(values, nameof (__cache_AXRGXsq6J14PKfmVBn396l), ref __cache_AXRGXsq6J14PKfmVBn396l), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.IO.Socket.DatagramSender>(values, nameof (__p_TLgwe5NKBWNPAkJvlcPOr1), ref __p_TLgwe5NKBWNPAkJvlcPOr1), VL.Core.CompilationHelper.GetValueOrExisting<_VL_CoreLib_IO_.IO.Net.Advanced.IPEndPoint_LFQAAxLFDLrLGEmZiQz7To>(values, nameof (__p_LuteNaNOjmiLTF6ApdoAq4), ref __p_LuteNaNOjmiLTF6ApdoAq4));
        }
        
        /// <summary>
        /// Same pattern as Update over all seven fields. It compares references, returns this when
        /// nothing differs under an immutable context, returns a modified copy when something
        /// differs, and otherwise assigns in place.
        /// </summary>
        internal UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj __WITH__(System.Net.IPEndPoint __slot_Rt1enE1E5gsMQS9AcKKU3a, System.Net.IPAddress __slot_F9WRZt8QfzRMQ5s4tWRlyT, VL.Lib.IO.Socket.UDPSocket __p_TguivbMwTaNN20J21xPiGt, _VL_CoreLib_IO_.IO.Net.Advanced.IPAddress_MLeJfL0KehEPTxpNGNIs8m __p_RiLq3hHlD3FLdjbCLCzsLz, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>, System.Net.IPAddress, bool>, System.ValueTuple<VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket>>> __cache_AXRGXsq6J14PKfmVBn396l, VL.Lib.IO.Socket.DatagramSender __p_TLgwe5NKBWNPAkJvlcPOr1, _VL_CoreLib_IO_.IO.Net.Advanced.IPEndPoint_LFQAAxLFDLrLGEmZiQz7To __p_LuteNaNOjmiLTF6ApdoAq4)
        {
            var __result__ = this;
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)__slot_Rt1enE1E5gsMQS9AcKKU3a == (object)this.__slot_Rt1enE1E5gsMQS9AcKKU3a && (object)__slot_F9WRZt8QfzRMQ5s4tWRlyT == (object)this.__slot_F9WRZt8QfzRMQ5s4tWRlyT && (object)__p_TguivbMwTaNN20J21xPiGt == (object)this.__p_TguivbMwTaNN20J21xPiGt && (object)__p_RiLq3hHlD3FLdjbCLCzsLz == (object)this.__p_RiLq3hHlD3FLdjbCLCzsLz && (object)__cache_AXRGXsq6J14PKfmVBn396l == (object)this.__cache_AXRGXsq6J14PKfmVBn396l && (object)__p_TLgwe5NKBWNPAkJvlcPOr1 == (object)this.__p_TLgwe5NKBWNPAkJvlcPOr1 && (object)__p_LuteNaNOjmiLTF6ApdoAq4 == (object)this.__p_LuteNaNOjmiLTF6ApdoAq4)
                {
                    __result__ = this;
                }
                else
                {
                    __result__ = new UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj(this);
                    __result__.__slot_Rt1enE1E5gsMQS9AcKKU3a = __slot_Rt1enE1E5gsMQS9AcKKU3a;
                    __result__.__slot_F9WRZt8QfzRMQ5s4tWRlyT = __slot_F9WRZt8QfzRMQ5s4tWRlyT;
                    __result__.__p_TguivbMwTaNN20J21xPiGt = __p_TguivbMwTaNN20J21xPiGt;
                    __result__.__p_RiLq3hHlD3FLdjbCLCzsLz = __p_RiLq3hHlD3FLdjbCLCzsLz;
                    __result__.__cache_AXRGXsq6J14PKfmVBn396l = __cache_AXRGXsq6J14PKfmVBn396l;
                    __result__.__p_TLgwe5NKBWNPAkJvlcPOr1 = __p_TLgwe5NKBWNPAkJvlcPOr1;
                    __result__.__p_LuteNaNOjmiLTF6ApdoAq4 = __p_LuteNaNOjmiLTF6ApdoAq4;
                }
            }
            else
            {
                this.__slot_Rt1enE1E5gsMQS9AcKKU3a = __slot_Rt1enE1E5gsMQS9AcKKU3a;
                this.__slot_F9WRZt8QfzRMQ5s4tWRlyT = __slot_F9WRZt8QfzRMQ5s4tWRlyT;
                this.__p_TguivbMwTaNN20J21xPiGt = __p_TguivbMwTaNN20J21xPiGt;
                this.__p_RiLq3hHlD3FLdjbCLCzsLz = __p_RiLq3hHlD3FLdjbCLCzsLz;
                this.__cache_AXRGXsq6J14PKfmVBn396l = __cache_AXRGXsq6J14PKfmVBn396l;
                this.__p_TLgwe5NKBWNPAkJvlcPOr1 = __p_TLgwe5NKBWNPAkJvlcPOr1;
                this.__p_LuteNaNOjmiLTF6ApdoAq4 = __p_LuteNaNOjmiLTF6ApdoAq4;
            }
            return __result__;
        }
    }
}
