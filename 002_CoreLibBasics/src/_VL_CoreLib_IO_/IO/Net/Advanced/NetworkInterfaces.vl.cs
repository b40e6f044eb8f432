/*
 * Lists the host's network interfaces of one chosen NetworkInterfaceType that have at least one
 * gateway address. It returns their names, descriptions and up-state, plus one flat list of their
 * IPv4 addresses. Update reads the interfaces again only when its Update input is true or the
 * CacheRegion manager reports the type input as changed; otherwise it returns the outputs that
 * manager already holds. A rebuild restores a region state (__TesmdratTUOLHcUmFiC2nW) from the
 * cache. That state owns an ImmutableLifetimeManager of per-interface loop states
 * (__BHY6rgPzQcuOan0QvWfF68) and keeps the last committed spreads as builder seeds. Update and the
 * __WITH__ methods check the node context: if it is immutable they return a changed copy,
 * otherwise they write in place, so callers must keep using the returned instance.
 */
#pragma warning disable 1591

namespace _VL_CoreLib_IO_.IO.Net.Advanced
{
    /// <summary>
    /// Node object whose only instance field is the cache manager; whether an immutable Update
    /// yields a new object depends only on whether that field's reference changed.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 68017u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "IMxwVok0gkqQG3e3tXC736", Name = "NetworkInterfaces_IMxwVok0gkqQG3e3tXC736")]
    public class NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Builds the node with the given context and a fresh identity, then __Create__ clears the
        /// cache so the first Update creates a new cache manager.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 Create(VL.Core.NodeContext Node_Context)
        {
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 instance = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Like Create but with the default node context; __CreateDefault__ also leaves the cache
        /// null and skips the stack check.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 CreateDefault()
        {
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 instance = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Fills the four out spreads and returns the instance to keep using, which in an immutable
        /// context may be a new copy holding the updated cache. Name_Out, Description_Out and
        /// Is_Up_Out line up index for index, one entry per kept interface. Address_Out is
        /// flattened, so it does not line up with them: two kept interfaces with one and two IPv4
        /// addresses give three addresses but two names. The serialized default for Type_In is
        /// Wireless80211.
        /// </summary>
        public NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 Update(
        	bool Update_In, 
        	[VL.Core.CompilerServices.SerializedDefaultValueAttribute("Wireless80211", false)] System.Net.NetworkInformation.NetworkInterfaceType Type_In, 
        	out VL.Lib.Collections.Spread<string> Address_Out, 
        	out VL.Lib.Collections.Spread<string> Name_Out, 
        	out VL.Lib.Collections.Spread<string> Description_Out, 
        	out VL.Lib.Collections.Spread<bool> Is_Up_Out)
        {
            // Loop state for the current interface position, taken from or added to the lifetime
            // iterator on each pass; it starts as null.
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 loopState = default(NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68);
            VL.Lib.Collections.Spread<string> addresses = default(VL.Lib.Collections.Spread<string>);
            // Stays false throughout, so DisposeOutputs is skipped and both cache Update calls
            // receive false.
            bool disposeCachedOutputs = false;
            // Copied into a local so this instance's field stays unchanged until the end, where
            // either it is overwritten or a copy gets the new manager. A missing manager is
            // created with four empty spreads as its starting outputs.
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Net.NetworkInformation.NetworkInterfaceType>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>>> cache_Umv9LIJGB8VNiYBeRUkwSf = this.__cache_Umv9LIJGB8VNiYBeRUkwSf;
            if (cache_Umv9LIJGB8VNiYBeRUkwSf == null)
            	cache_Umv9LIJGB8VNiYBeRUkwSf = new VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Net.NetworkInformation.NetworkInterfaceType>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>>>(new System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>()));
            // The cache key holds only the interface type; Update_In forces a rebuild without
            // being part of the key.
            System.ValueTuple<System.Net.NetworkInformation.NetworkInterfaceType> value = System.ValueTuple.Create<System.Net.NetworkInformation.NetworkInterfaceType>(Type_In);
            // Read before any rebuild so that, when nothing triggers one, the previously cached
            // outputs are what the out parameters receive.
            System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>> thisOut = cache_Umv9LIJGB8VNiYBeRUkwSf.Outputs;
            // Rebuild when forced or when the type key changed. Otherwise the else branch passes
            // only the key to the cache manager, keeping its old state and outputs.
            if (Update_In || cache_Umv9LIJGB8VNiYBeRUkwSf.InputsChanged(value))
            {
                if (disposeCachedOutputs)
                	cache_Umv9LIJGB8VNiYBeRUkwSf.DisposeOutputs();
                // Restores the region state saved by the last rebuild, bound to this node's
                // context; before the first rebuild there is none and the result is null.
                NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW __TesmdratTUOLHcUmFiC2nW = VL.Core.CompilationHelper.Restore<NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW>(cache_Umv9LIJGB8VNiYBeRUkwSf.State, base.__GetContext__());
                // A fresh region state has no lifetime manager and four empty spreads, which
                // become the seeds for the builders below.
                if (__TesmdratTUOLHcUmFiC2nW == null)
                	__TesmdratTUOLHcUmFiC2nW = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW(base.__GetContext__(), VL.Core.VLObject.NewIdentity()){__cp_DZB7vki9s0NMkHSxOwVDSu = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Collections.Spread<string>>(), __cp_UE5249XenX0N0ruPyEiPkW = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), __cp_LXkNF7Wd5CULk689E9aYKT = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), __cp_DZYTCkIbG56Ourh1RPB9c7 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>()};
                // Snapshot taken at this moment; interfaces that appear or vanish later are seen
                // only at the next rebuild.
                System.Net.NetworkInformation.NetworkInterface[] allNetworkInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                // The lifetime manager keeps loop states across rebuilds; when absent, a new one
                // starts from a null spread of states.
                VL.Lib.Runtime.ImmutableLifetimeManager immutableLifetimeManager = __TesmdratTUOLHcUmFiC2nW.__loop_NuSrbadcaQIMMsxt39SKuP;
                if (immutableLifetimeManager == null)
                	immutableLifetimeManager = new VL.Lib.Runtime.ImmutableLifetimeManager((VL.Lib.Collections.Spread<object>)null);
                // The iterator walks the stored loop states in step with the interfaces and is
                // closed by Commit in the finally block.
                VL.Lib.Runtime.ImmutableLifetimeManager.Iterator enumerator = immutableLifetimeManager.GetIterator(base.__GetContext__());
                // Each builder is seeded with the spread the previous rebuild committed. In order,
                // the four builders collect each kept interface's address spread, name,
                // description and up flag.
                VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.Collections.Spread<string>> spreadBuilder_DZB7vki9s0NMkHSxOwVDSu = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(__TesmdratTUOLHcUmFiC2nW.__cp_DZB7vki9s0NMkHSxOwVDSu, 16);
                VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>> spreadBuilder_DZB7vki9s0NMkHSxOwVDSu_Commit;
                VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> spreadBuilder_UE5249XenX0N0ruPyEiPkW = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(__TesmdratTUOLHcUmFiC2nW.__cp_UE5249XenX0N0ruPyEiPkW, 16);
                VL.Lib.Collections.Spread<string> spreadBuilder_UE5249XenX0N0ruPyEiPkW_Commit;
                VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> spreadBuilder_LXkNF7Wd5CULk689E9aYKT = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(__TesmdratTUOLHcUmFiC2nW.__cp_LXkNF7Wd5CULk689E9aYKT, 16);
                VL.Lib.Collections.Spread<string> spreadBuilder_LXkNF7Wd5CULk689E9aYKT_Commit;
                VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> spreadBuilder_DZYTCkIbG56Ourh1RPB9c7 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(__TesmdratTUOLHcUmFiC2nW.__cp_DZYTCkIbG56Ourh1RPB9c7, 16);
                VL.Lib.Collections.Spread<bool> spreadBuilder_DZYTCkIbG56Ourh1RPB9c7_Commit;
                // Receives the flattened address spread once the loop is done.
                VL.Lib.Collections.Spread<string> __spreadBuilder_foreach_spread_Flatten_Out__DZ3mq4DQLGtKJASEZuZMGV;
                try
                {
                    int index = 0;
                    // Empty case: with no interfaces Length - 1 is -1, so the loop is skipped, and
                    // the finally block still commits builders with nothing added.
                    if (index <= (((System.Array)allNetworkInterfaces).Length - 1))
                    {
                        // The index runs from 0 to index_End inclusive and stops through the
                        // equality check at the end of the body; with three interfaces it visits
                        // 0, 1 and 2.
                        int index_End = (int)((((System.Array)allNetworkInterfaces).Length - 1));
                        while (true)
                        {
                            System.Net.NetworkInformation.NetworkInterface networkInterface = allNetworkInterfaces[index];
                            // When no stored state is left for this position, a new loop state
                            // with an empty address spread is created and added, so every pass has
                            // a state to read and update.
                            if (!enumerator.MoveNext(ref loopState))
                            {
                                NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 __BHY6rgPzQcuOan0QvWfF68 = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68(base.__GetContext__(), VL.Core.VLObject.NewIdentity()){__cp_N9wCdK66KNjLGokRP86H85 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>()};
                                loopState = __BHY6rgPzQcuOan0QvWfF68;
                                enumerator.Add((object)__BHY6rgPzQcuOan0QvWfF68);
                            }
                            
                            // Status value set by the static constructor from the text Up; after
                            // the address loop it is compared with the interface's status to give
                            // the up flag.
                            System.Net.NetworkInformation.OperationalStatus nSlot_JGdzHTcqYjgMudfQN10sdx = NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__slot_JGdzHTcqYjgMudfQN10sdx;
                            System.Net.NetworkInformation.IPInterfaceProperties ipProperties = networkInterface.GetIPProperties();
                            string name = networkInterface.Name;
                            string description = networkInterface.Description;
                            // An interface is kept only when its type equals Type_In and it has a
                            // gateway; both tests, and the address list below, are computed for
                            // every interface, including dropped ones.
                            bool flag_LZ6CdwDfpCwOr2FCTfRHyX = networkInterface.NetworkInterfaceType == Type_In;
                            bool flag_NsD7j6Di7RmO98T13fRhDt;
                            // Any sets the flag to whether the gateway collection has at least one
                            // element.
                            _VL_Collections_.Collections.Sequence._Operations_.Any<System.Net.NetworkInformation.GatewayIPAddressInformation>(ipProperties.GatewayAddresses, out flag_NsD7j6Di7RmO98T13fRhDt);
                            // Both conditions must hold; a matching type with an empty gateway
                            // list drops the interface.
                            bool flag_Boolean_And_LwciuT4Cs9VOrbzZjPMXwB = flag_LZ6CdwDfpCwOr2FCTfRHyX && flag_NsD7j6Di7RmO98T13fRhDt;
                            System.Net.NetworkInformation.UnicastIPAddressInformationCollection unicastAddresses = ipProperties.UnicastAddresses;
                            // The address builder is seeded with the spread this loop state kept
                            // from its previous pass.
                            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> spreadBuilder_N9wCdK66KNjLGokRP86H85 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(loopState.__cp_N9wCdK66KNjLGokRP86H85, 16);
                            bool flag_OperationalStatus_Equals_GraGdTejZ6OOJze57LZ2TL;
                            try
                            {
                                int addressIndex = 0;
                                // Same inclusive loop as the outer one; an interface with no
                                // unicast addresses skips it and commits an empty address spread.
                                if (addressIndex <= (unicastAddresses.Count - 1))
                                {
                                    int addressIndex_End = (int)(unicastAddresses.Count - 1);
                                    while (true)
                                    {
                                        System.Net.NetworkInformation.UnicastIPAddressInformation unicastAddress = unicastAddresses[addressIndex];
                                        System.Net.IPAddress address = unicastAddress.Address;
                                        System.Net.Sockets.AddressFamily addressFamily = address.AddressFamily;
                                        // Family value set by the static constructor from the text
                                        // InterNetwork, the IPv4 family.
                                        System.Net.Sockets.AddressFamily nSlot_BAWPjO3pX65OaPSICl6fux = NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__c_BAWPjO3pX65OaPSICl6fux;
                                        bool flag_IsV4_e6l5X96lVuLOfcOcoyxD6s = addressFamily == nSlot_BAWPjO3pX65OaPSICl6fux;
                                        string nValueAsString = address.ToString();
                                        // Every address is turned into text, but only IPv4 ones
                                        // are added; an interface with one IPv4 and one IPv6
                                        // address yields a one-entry spread.
                                        if (flag_IsV4_e6l5X96lVuLOfcOcoyxD6s)
                                        {
                                            spreadBuilder_N9wCdK66KNjLGokRP86H85.Add(nValueAsString);
                                        }
                                        
                                        {
                                            // Stops at the last address index and increments only
                                            // otherwise, so it never reads past Count - 1.
                                            if (addressIndex == addressIndex_End)
                                            	break;
                                            else
                                            	addressIndex++;
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // Committed in finally, so the address spread is set even if
                                // reading an address throws; the result is stored back into the
                                // loop state below.
                                addresses = spreadBuilder_N9wCdK66KNjLGokRP86H85.Commit();
                            
                            }
                            // True only when the status equals the Up value; Down, Testing and
                            // every other status give false.
                            flag_OperationalStatus_Equals_GraGdTejZ6OOJze57LZ2TL = networkInterface.OperationalStatus == nSlot_JGdzHTcqYjgMudfQN10sdx;
                            // In an immutable context the loop state is copied only when the
                            // committed spread is a different reference, otherwise the same object
                            // stays; in a mutable context the field is overwritten.
                            if (loopState.__GetContext__().IsImmutable)
                            {
                            	NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 updatedLoopState;
                            	
                            	if (addresses == loopState.__cp_N9wCdK66KNjLGokRP86H85)
                            		updatedLoopState = loopState;
                            	else
                            	{
                            		updatedLoopState = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68(loopState);
                            		updatedLoopState.__cp_N9wCdK66KNjLGokRP86H85 = addresses;
                            	}
                            	loopState = updatedLoopState;
                            }
                            else
                            	loopState.__cp_N9wCdK66KNjLGokRP86H85 = addresses;
                            
                            // Hands the possibly new loop state back to the iterator for this
                            // position before deciding whether the interface is kept.
                            enumerator.Update((object)loopState);
                            // A kept interface adds one entry to each of the four builders
                            // together, which keeps the name, description and up spreads aligned.
                            if (flag_Boolean_And_LwciuT4Cs9VOrbzZjPMXwB)
                            {
                                spreadBuilder_DZB7vki9s0NMkHSxOwVDSu.Add(addresses);
                                spreadBuilder_UE5249XenX0N0ruPyEiPkW.Add(name);
                                spreadBuilder_LXkNF7Wd5CULk689E9aYKT.Add(description);
                                spreadBuilder_DZYTCkIbG56Ourh1RPB9c7.Add(flag_OperationalStatus_Equals_GraGdTejZ6OOJze57LZ2TL);
                            }
                            else
                            {
                                // A dropped interface removes its loop state from the iterator, so
                                // only kept interfaces carry state into the next rebuild.
                                enumerator.Remove();
                            }
                            {
                                // Exits at the last interface; incrementing only in the else
                                // branch keeps index within the array.
                                if (index == index_End)
                                	break;
                                else
                                	index++;
                            }
                        }
                    }
                }
                finally
                {
                    // These commits run in finally, so the lifetime manager and the four spreads
                    // are finished even when an interface call throws; the exception then still
                    // propagates.
                    immutableLifetimeManager = enumerator.Commit();
                    spreadBuilder_DZB7vki9s0NMkHSxOwVDSu_Commit = spreadBuilder_DZB7vki9s0NMkHSxOwVDSu.Commit();
                    spreadBuilder_UE5249XenX0N0ruPyEiPkW_Commit = spreadBuilder_UE5249XenX0N0ruPyEiPkW.Commit();
                    spreadBuilder_LXkNF7Wd5CULk689E9aYKT_Commit = spreadBuilder_LXkNF7Wd5CULk689E9aYKT.Commit();
                    spreadBuilder_DZYTCkIbG56Ourh1RPB9c7_Commit = spreadBuilder_DZYTCkIbG56Ourh1RPB9c7.Commit();
                
                }
                // Concatenates the per-interface address spreads, in interface order, into the
                // single Address output.
                _VL_Collections_.Collections.Spread._Operations_.Flatten<VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>>, string>(spreadBuilder_DZB7vki9s0NMkHSxOwVDSu_Commit, out __spreadBuilder_foreach_spread_Flatten_Out__DZ3mq4DQLGtKJASEZuZMGV);
                // Stores the new lifetime manager and spreads in the region state: in an immutable
                // context as a copy unless all references are unchanged, in a mutable one by
                // direct writes.
                if (__TesmdratTUOLHcUmFiC2nW.__GetContext__().IsImmutable)
                {
                	NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW updatedRegionState;
                	
                	// All five references must match to keep the same object; one differing value
                	// is enough for a copy carrying all five.
                	if (immutableLifetimeManager == __TesmdratTUOLHcUmFiC2nW.__loop_NuSrbadcaQIMMsxt39SKuP && spreadBuilder_DZB7vki9s0NMkHSxOwVDSu_Commit == __TesmdratTUOLHcUmFiC2nW.__cp_DZB7vki9s0NMkHSxOwVDSu && spreadBuilder_UE5249XenX0N0ruPyEiPkW_Commit == __TesmdratTUOLHcUmFiC2nW.__cp_UE5249XenX0N0ruPyEiPkW && spreadBuilder_LXkNF7Wd5CULk689E9aYKT_Commit == __TesmdratTUOLHcUmFiC2nW.__cp_LXkNF7Wd5CULk689E9aYKT && spreadBuilder_DZYTCkIbG56Ourh1RPB9c7_Commit == __TesmdratTUOLHcUmFiC2nW.__cp_DZYTCkIbG56Ourh1RPB9c7)
                		updatedRegionState = __TesmdratTUOLHcUmFiC2nW;
                	else
                	{
                		updatedRegionState = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW(__TesmdratTUOLHcUmFiC2nW);
                		updatedRegionState.__loop_NuSrbadcaQIMMsxt39SKuP = immutableLifetimeManager;
                		updatedRegionState.__cp_DZB7vki9s0NMkHSxOwVDSu = spreadBuilder_DZB7vki9s0NMkHSxOwVDSu_Commit;
                		updatedRegionState.__cp_UE5249XenX0N0ruPyEiPkW = spreadBuilder_UE5249XenX0N0ruPyEiPkW_Commit;
                		updatedRegionState.__cp_LXkNF7Wd5CULk689E9aYKT = spreadBuilder_LXkNF7Wd5CULk689E9aYKT_Commit;
                		updatedRegionState.__cp_DZYTCkIbG56Ourh1RPB9c7 = spreadBuilder_DZYTCkIbG56Ourh1RPB9c7_Commit;
                	}
                	__TesmdratTUOLHcUmFiC2nW = updatedRegionState;
                }
                else
                {
                	__TesmdratTUOLHcUmFiC2nW.__loop_NuSrbadcaQIMMsxt39SKuP = immutableLifetimeManager;
                	__TesmdratTUOLHcUmFiC2nW.__cp_DZB7vki9s0NMkHSxOwVDSu = spreadBuilder_DZB7vki9s0NMkHSxOwVDSu_Commit;
                	__TesmdratTUOLHcUmFiC2nW.__cp_UE5249XenX0N0ruPyEiPkW = spreadBuilder_UE5249XenX0N0ruPyEiPkW_Commit;
                	__TesmdratTUOLHcUmFiC2nW.__cp_LXkNF7Wd5CULk689E9aYKT = spreadBuilder_LXkNF7Wd5CULk689E9aYKT_Commit;
                	__TesmdratTUOLHcUmFiC2nW.__cp_DZYTCkIbG56Ourh1RPB9c7 = spreadBuilder_DZYTCkIbG56Ourh1RPB9c7_Commit;
                }
                // Address takes the flattened spread and the other outputs take the committed
                // spreads; the nested address spread stays only in the region state as the next
                // seed.
                thisOut = new System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>>(__spreadBuilder_foreach_spread_Flatten_Out__DZ3mq4DQLGtKJASEZuZMGV, spreadBuilder_UE5249XenX0N0ruPyEiPkW_Commit, spreadBuilder_LXkNF7Wd5CULk689E9aYKT_Commit, spreadBuilder_DZYTCkIbG56Ourh1RPB9c7_Commit);
                // Saves the key, the region state and the new outputs in the cache manager. The
                // returned manager is reassigned and later compared with this instance's field to
                // decide whether a copy is needed.
                cache_Umv9LIJGB8VNiYBeRUkwSf = cache_Umv9LIJGB8VNiYBeRUkwSf.Update(value, base.__GetContext__().IsImmutable, disposeCachedOutputs, __TesmdratTUOLHcUmFiC2nW, thisOut);
            }
            else
                cache_Umv9LIJGB8VNiYBeRUkwSf.Update(value, base.__GetContext__().IsImmutable, disposeCachedOutputs);
            (VL.Lib.Collections.Spread<string> __std_out_Address__Upcast__VG5VH48pQPfQtS7z0q5O2v, VL.Lib.Collections.Spread<string> __std_out_Name__Upcast__r2hYVfOWgCtNjulzrQisS4, VL.Lib.Collections.Spread<string> __std_out_Description__Upcast__1WU2YZXP6rINNTKEhNkX51, VL.Lib.Collections.Spread<bool> __std_out_Is_Up__Upcast__MIjQS2k2246OrI7mm5xc1x) = thisOut;
            VL.Lib.Collections.Spread<string> Address_Out_OutPin = __std_out_Address__Upcast__VG5VH48pQPfQtS7z0q5O2v;
            VL.Lib.Collections.Spread<string> Name_Out_OutPin = __std_out_Name__Upcast__r2hYVfOWgCtNjulzrQisS4;
            VL.Lib.Collections.Spread<string> Description_Out_OutPin = __std_out_Description__Upcast__1WU2YZXP6rINNTKEhNkX51;
            VL.Lib.Collections.Spread<bool> Is_Up_Out_OutPin = __std_out_Is_Up__Upcast__MIjQS2k2246OrI7mm5xc1x;
            // The out parameters are assigned on every call, from fresh outputs after a rebuild or
            // from the cached ones otherwise.
            Address_Out = Address_Out_OutPin;
            Name_Out = Name_Out_OutPin;
            Description_Out = Description_Out_OutPin;
            Is_Up_Out = Is_Up_Out_OutPin;
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 @this = this;
            // In an immutable context a new node instance is returned only if the cache manager
            // reference changed; in a mutable one the field is written and this is returned.
            if (base.__GetContext__().IsImmutable)
            {
            	NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 updatedThis;
            	
            	if (cache_Umv9LIJGB8VNiYBeRUkwSf == this.__cache_Umv9LIJGB8VNiYBeRUkwSf)
            		updatedThis = @this;
            	else
            	{
            		updatedThis = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(this);
            		updatedThis.__cache_Umv9LIJGB8VNiYBeRUkwSf = cache_Umv9LIJGB8VNiYBeRUkwSf;
            	}
            	@this = updatedThis;
            }
            else
            	this.__cache_Umv9LIJGB8VNiYBeRUkwSf = cache_Umv9LIJGB8VNiYBeRUkwSf;
            
            return @this;
        }
        
        /// <summary>
        /// Clears the cache in place, so the next Update creates a new cache manager; it returns
        /// this without checking the node context.
        /// </summary>
        public NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, instead of
            // continuing toward a stack overflow during creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 @this = this;
            this.__cache_Umv9LIJGB8VNiYBeRUkwSf = null;
            return @this;
        }
        
        /// <summary>
        /// Default creation only clears the cache and returns this.
        /// </summary>
        public NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 __CreateDefault__()
        {
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 @this = this;
            this.__cache_Umv9LIJGB8VNiYBeRUkwSf = null;
            return @this;
        }
        
        /// <summary>
        /// Disposes the cache manager through SafeDispose; the field is null until Update has run
        /// once.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.__cache_Umv9LIJGB8VNiYBeRUkwSf);
        }
        
        /// <summary>
        /// Used by IDisposable callers. If no registry is current, it makes this node's service
        /// registry current for the duration of Dispose, and the using block ends that subscription
        /// afterwards.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (VL.Core.ServiceRegistry.CurrentSubscription currentSubscription = base.__GetServiceRegistry__().MakeCurrentIfNone())
            	Dispose();
        }
        
        /// <summary>
        /// Runs once per type before first use and fills both static comparison values by
        /// deserializing the texts Up and InterNetwork.
        /// </summary>
        static NetworkInterfaces_IMxwVok0gkqQG3e3tXC736()
        {
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__slot_JGdzHTcqYjgMudfQN10sdx = VL.Core.CompilationHelper.Deserialize<System.Net.NetworkInformation.OperationalStatus>(@"Up", false, @"PcdEIeqrXeZQCL5lc35ctR", @"JGdzHTcqYjgMudfQN10sdx");
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__c_BAWPjO3pX65OaPSICl6fux = VL.Core.CompilationHelper.Deserialize<System.Net.Sockets.AddressFamily>(@"InterNetwork", false, @"PcdEIeqrXeZQCL5lc35ctR", @"BAWPjO3pX65OaPSICl6fux");
        }
        
        /// <summary>
        /// Cache manager keyed by the interface type and holding the four output spreads; it is
        /// null after creation, and copies made in an immutable context share its reference.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 68039u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "Umv9LIJGB8VNiYBeRUkwSf", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Net.NetworkInformation.NetworkInterfaceType>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>>> __cache_Umv9LIJGB8VNiYBeRUkwSf;

        /// <summary>
        /// Status that counts as up; it is a public static field, so any change to it affects every
        /// instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 68775u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "JGdzHTcqYjgMudfQN10sdx", Name = "__slot_JGdzHTcqYjgMudfQN10sdx")]
        public static System.Net.NetworkInformation.OperationalStatus __slot_JGdzHTcqYjgMudfQN10sdx;
        /// <summary>
        /// Address family whose addresses reach the output; set only in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(IsAutoGenerated = true)]
        public static System.Net.Sockets.AddressFamily __c_BAWPjO3pX65OaPSICl6fux;
        /// <summary>
        /// Plain constructor; the cache stays null until __Create__, __CreateDefault__ or Update
        /// assigns it.
        /// </summary>
        public NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Copy constructor for immutable updates; it shares the cache manager reference rather
        /// than duplicating it.
        /// </summary>
        internal NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 other) : base((VL.Core.VLObject)other)
        {
            this.__cache_Umv9LIJGB8VNiYBeRUkwSf = other.__cache_Umv9LIJGB8VNiYBeRUkwSf;
        }
        
        /// <summary>
        /// Looks up the cache field's name in the map and uses that value, or the current field
        /// when the name is absent, then applies the copy-or-write rule of __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Net.NetworkInformation.NetworkInterfaceType>,	System.ValueTuple<VL.Lib.Collections.Spread<string>,	VL.Lib.Collections.Spread<string>,	VL.Lib.Collections.Spread<string>,	VL.Lib.Collections.Spread<bool>>>>(values, "__cache_Umv9LIJGB8VNiYBeRUkwSf", ref this.__cache_Umv9LIJGB8VNiYBeRUkwSf));
        }
        
        /// <summary>
        /// In an immutable context this returns this when the given cache is the same reference, or
        /// a copy carrying the new one; in a mutable context it writes the field and returns this.
        /// </summary>
        internal NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 __WITH__(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Net.NetworkInformation.NetworkInterfaceType>, System.ValueTuple<VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<string>, VL.Lib.Collections.Spread<bool>>> __cache_Umv9LIJGB8VNiYBeRUkwSf)
        {
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 @this = this;
            if (base.__GetContext__().IsImmutable)
            {
            	NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 copy;
            	
            	if (__cache_Umv9LIJGB8VNiYBeRUkwSf == this.__cache_Umv9LIJGB8VNiYBeRUkwSf)
            		copy = @this;
            	else
            	{
            		copy = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(this);
            		copy.__cache_Umv9LIJGB8VNiYBeRUkwSf = __cache_Umv9LIJGB8VNiYBeRUkwSf;
            	}
            	@this = copy;
            }
            else
            	this.__cache_Umv9LIJGB8VNiYBeRUkwSf = __cache_Umv9LIJGB8VNiYBeRUkwSf;
            
            return @this;
        }
        
        /// <summary>
        /// Region state of the rebuild, restored from and saved to the cache manager between
        /// rebuilds. It owns the lifetime manager of loop states and keeps the four spreads last
        /// committed, which seed the next rebuild's builders.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "TesmdratTUOLHcUmFiC2nW", Name = "__TesmdratTUOLHcUmFiC2nW")]
        public class __TesmdratTUOLHcUmFiC2nW : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Disposes only the lifetime manager; the stored spreads are left as they are.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.__loop_NuSrbadcaQIMMsxt39SKuP);
            }
            
            /// <summary>
            /// Lifetime manager of the per-interface loop states; null in a fresh state and
            /// replaced by the iterator's Commit result after each rebuild.
            /// </summary>
            [VL.Core.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Runtime.ImmutableLifetimeManager __loop_NuSrbadcaQIMMsxt39SKuP;

            /// <summary>
            /// Previous spread of per-interface address spreads; the three fields below keep the
            /// previous names, descriptions and up flags.
            /// </summary>
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>> __cp_DZB7vki9s0NMkHSxOwVDSu;
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __cp_UE5249XenX0N0ruPyEiPkW;
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __cp_LXkNF7Wd5CULk689E9aYKT;
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<bool> __cp_DZYTCkIbG56Ourh1RPB9c7;
            /// <summary>
            /// Plain constructor; the fields stay null unless set by an object initializer, as
            /// Update does.
            /// </summary>
            public __TesmdratTUOLHcUmFiC2nW(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }
            
            /// <summary>
            /// Copy constructor that shares all five references with the original; used only when a
            /// field is about to change.
            /// </summary>
            internal __TesmdratTUOLHcUmFiC2nW(NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW other) : base((VL.Core.VLObject)other)
            {
                this.__loop_NuSrbadcaQIMMsxt39SKuP = other.__loop_NuSrbadcaQIMMsxt39SKuP;
                this.__cp_DZB7vki9s0NMkHSxOwVDSu = other.__cp_DZB7vki9s0NMkHSxOwVDSu;
                this.__cp_UE5249XenX0N0ruPyEiPkW = other.__cp_UE5249XenX0N0ruPyEiPkW;
                this.__cp_LXkNF7Wd5CULk689E9aYKT = other.__cp_LXkNF7Wd5CULk689E9aYKT;
                this.__cp_DZYTCkIbG56Ourh1RPB9c7 = other.__cp_DZYTCkIbG56Ourh1RPB9c7;
            }
            
            /// <summary>
            /// Same lookup as the outer __With__, field by field for all five fields, before
            /// applying the copy-or-write rule.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_NuSrbadcaQIMMsxt39SKuP", ref this.__loop_NuSrbadcaQIMMsxt39SKuP), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>>>(values, "__cp_DZB7vki9s0NMkHSxOwVDSu", ref this.__cp_DZB7vki9s0NMkHSxOwVDSu), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<string>>(values, "__cp_UE5249XenX0N0ruPyEiPkW", ref this.__cp_UE5249XenX0N0ruPyEiPkW), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<string>>(values, "__cp_LXkNF7Wd5CULk689E9aYKT", ref this.__cp_LXkNF7Wd5CULk689E9aYKT), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, "__cp_DZYTCkIbG56Ourh1RPB9c7", ref this.__cp_DZYTCkIbG56Ourh1RPB9c7));
            }
            
            /// <summary>
            /// Copy-or-write update of all five fields; in an immutable context a copy is made only
            /// if at least one reference differs.
            /// </summary>
            internal NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW __WITH__(VL.Lib.Runtime.ImmutableLifetimeManager __loop_NuSrbadcaQIMMsxt39SKuP, VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<string>> __cp_DZB7vki9s0NMkHSxOwVDSu, VL.Lib.Collections.Spread<string> __cp_UE5249XenX0N0ruPyEiPkW, VL.Lib.Collections.Spread<string> __cp_LXkNF7Wd5CULk689E9aYKT, VL.Lib.Collections.Spread<bool> __cp_DZYTCkIbG56Ourh1RPB9c7)
            {
                NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW @this = this;
                if (base.__GetContext__().IsImmutable)
                {
                	NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW copy;
                	
                	if (__loop_NuSrbadcaQIMMsxt39SKuP == this.__loop_NuSrbadcaQIMMsxt39SKuP && __cp_DZB7vki9s0NMkHSxOwVDSu == this.__cp_DZB7vki9s0NMkHSxOwVDSu && __cp_UE5249XenX0N0ruPyEiPkW == this.__cp_UE5249XenX0N0ruPyEiPkW && __cp_LXkNF7Wd5CULk689E9aYKT == this.__cp_LXkNF7Wd5CULk689E9aYKT && __cp_DZYTCkIbG56Ourh1RPB9c7 == this.__cp_DZYTCkIbG56Ourh1RPB9c7)
                		copy = @this;
                	else
                	{
                		copy = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__TesmdratTUOLHcUmFiC2nW(this);
                		copy.__loop_NuSrbadcaQIMMsxt39SKuP = __loop_NuSrbadcaQIMMsxt39SKuP;
                		copy.__cp_DZB7vki9s0NMkHSxOwVDSu = __cp_DZB7vki9s0NMkHSxOwVDSu;
                		copy.__cp_UE5249XenX0N0ruPyEiPkW = __cp_UE5249XenX0N0ruPyEiPkW;
                		copy.__cp_LXkNF7Wd5CULk689E9aYKT = __cp_LXkNF7Wd5CULk689E9aYKT;
                		copy.__cp_DZYTCkIbG56Ourh1RPB9c7 = __cp_DZYTCkIbG56Ourh1RPB9c7;
                	}
                	@this = copy;
                }
                else
                {
                	this.__loop_NuSrbadcaQIMMsxt39SKuP = __loop_NuSrbadcaQIMMsxt39SKuP;
                	this.__cp_DZB7vki9s0NMkHSxOwVDSu = __cp_DZB7vki9s0NMkHSxOwVDSu;
                	this.__cp_UE5249XenX0N0ruPyEiPkW = __cp_UE5249XenX0N0ruPyEiPkW;
                	this.__cp_LXkNF7Wd5CULk689E9aYKT = __cp_LXkNF7Wd5CULk689E9aYKT;
                	this.__cp_DZYTCkIbG56Ourh1RPB9c7 = __cp_DZYTCkIbG56Ourh1RPB9c7;
                }
                return @this;
            }
        }
        
        /// <summary>
        /// Per-interface loop state kept by the lifetime manager; it carries the address spread
        /// from that position's previous pass as the seed for the next address builder.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "BHY6rgPzQcuOan0QvWfF68", Name = "__BHY6rgPzQcuOan0QvWfF68")]
        public class __BHY6rgPzQcuOan0QvWfF68 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Empty body; the stored spread is left as it is.
            /// </summary>
            public void Dispose()
            {
            }
            
            /// <summary>
            /// IPv4 address strings of the interface at this loop position, replaced each pass by
            /// the inner loop's commit.
            /// </summary>
            [VL.Core.ElementAttribute(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __cp_N9wCdK66KNjLGokRP86H85;
            public __BHY6rgPzQcuOan0QvWfF68(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }
            
            /// <summary>
            /// Copy constructor used when an immutable update changes the address spread.
            /// </summary>
            internal __BHY6rgPzQcuOan0QvWfF68(NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 other) : base((VL.Core.VLObject)other)
            {
                this.__cp_N9wCdK66KNjLGokRP86H85 = other.__cp_N9wCdK66KNjLGokRP86H85;
            }
            
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<string>>(values, "__cp_N9wCdK66KNjLGokRP86H85", ref this.__cp_N9wCdK66KNjLGokRP86H85));
            }
            
            /// <summary>
            /// Copy-or-write update of the single address field, following the same rule as the
            /// other __WITH__ methods.
            /// </summary>
            internal NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 __WITH__(VL.Lib.Collections.Spread<string> __cp_N9wCdK66KNjLGokRP86H85)
            {
                NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 @this = this;
                if (base.__GetContext__().IsImmutable)
                {
                	NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68 copy;
                	
                	if (__cp_N9wCdK66KNjLGokRP86H85 == this.__cp_N9wCdK66KNjLGokRP86H85)
                		copy = @this;
                	else
                	{
                		copy = new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.__BHY6rgPzQcuOan0QvWfF68(this);
                		copy.__cp_N9wCdK66KNjLGokRP86H85 = __cp_N9wCdK66KNjLGokRP86H85;
                	}
                	@this = copy;
                }
                else
                	this.__cp_N9wCdK66KNjLGokRP86H85 = __cp_N9wCdK66KNjLGokRP86H85;
                
                return @this;
            }
        }
        
    }
}

#pragma warning restore 1591
