/*
 * Calls Module1's forwarding functions on native site objects and checks what reaches the managed
 * sites and what comes back. Each test fills a Recorder with answers keyed by method name and
 * wraps its Site in a NativeSite. It then takes a typed pointer with As<T>() and calls the
 * forwarders on it; the recorder keeps each call as a "Name(args)" string in Calls. The tests pin
 * down the conversions on the way, such as int flags becoming bools, unsigned values read as
 * signed, unpacked strings and rectangles, and renamed targets. Pointer results use == inside
 * Assert.True, since pointers cannot be generic type arguments.
 */
using System;
using Xunit;

namespace HslAppModule.Tests
{
    /// <summary>
    /// One callback or more per site group, called as the engine calls it: on a native object whose
    /// offset-4 slot holds the handle of a recording managed site.
    /// </summary>
    public unsafe class ForwardingTests
    {
        [Fact]
        public void AppSiteHandsBackTheNewFramesInterface()
        {
            Recorder<IHslAppSiteCli> site = new Recorder<IHslAppSiteCli>();
            HslFrameProxy frame = new HslFrameProxy();
            site.Answers["CreateFrame"] = frame;
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                // The forwarder returns the answered frame's GetNativeFrame() pointer advanced by
                // 68 bytes and typed as IHslFrame*.
                IHslFrame* result = Module1.HslAppSite_CreateFrame(proxy.As<HslAppSiteProxy>(), true, false);
                Assert.True(result == (IHslFrame*)((byte*)frame.GetNativeFrame() + 68));
                Assert.Equal(new[] { "CreateFrame(True,False)" }, site.Calls);

                // With a null answer, the forwarder returns a null pointer instead of an offset
                // one.
                site.Answers["CreateFrame"] = null;
                Assert.True(Module1.HslAppSite_CreateFrame(proxy.As<HslAppSiteProxy>(), true, true) == null);
            }
        }

        [Fact]
        public void PropertySiteAnswersOnlyProperty15()
        {
            Recorder<IHslAppPropertySiteCli> site = new Recorder<IHslAppPropertySiteCli>();
            site.Answers["GetProperty"] = 42;
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                int input = 3;
                int value = -1;
                // Property 15 is forwarded with the input value read through its pointer. The
                // answer 42 is written through the value pointer, and 1 is returned.
                Assert.Equal(1, Module1.HslAppPropertySite_GetProperty(proxy.As<HslAppPropertySiteProxy>(), 15u, &input, &value));
                Assert.Equal(42, value);

                value = -1;
                // Any other id, here 14, returns 0, leaves value at -1 and never reaches the site,
                // as Calls shows.
                Assert.Equal(0, Module1.HslAppPropertySite_GetProperty(proxy.As<HslAppPropertySiteProxy>(), 14u, &input, &value));
                Assert.Equal(-1, value);
                Assert.Equal(new[] { "GetProperty(15,3)" }, site.Calls);
            }
        }

        [Fact]
        public void AutoSaveSettingsPassThroughAndIntFlagsBecomeBools()
        {
            Recorder<IHslAutoSaveCli> site = new Recorder<IHslAutoSaveCli>();
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                HslAutoSaveProxy* autoSave = proxy.As<HslAutoSaveProxy>();
                Module1.HslAutoSave_Init(autoSave, true, 300, false, 600);
                // A nonzero int is a true flag: 2 arrives as True and 0 as False.
                Module1.HslAutoSave_SetIdle(autoSave, 2);
                Module1.HslAutoSave_SetForced(autoSave, 0);
                // 0x80000000u reaches the site as -2147483648, the same bits read as a signed int.
                Module1.HslAutoSave_SetIdleTime(autoSave, 0x80000000u);
                Module1.HslAutoSave_Pause(autoSave);
                Assert.Equal(new[] { "Init(True,300,False,600)", "SetIdle(True)", "SetForced(False)", "SetIdleTime(-2147483648)", "Pause()" }, site.Calls);
            }
        }

        [Fact]
        public void AudioRecorderStopIsForwarded()
        {
            Recorder<IHslAudioRecorderSite> site = new Recorder<IHslAudioRecorderSite>();
            using (NativeSite recorder = new NativeSite(site.Site))
            {
                // OnNotifyStop has no arguments, so the test checks only that exactly one such
                // call reaches the site.
                Module1.HslAudioRecorderSite_OnNotifyStop(recorder.As<CHslAudioRecorderSite>());
                Assert.Equal(new[] { "OnNotifyStop()" }, site.Calls);
            }
        }

        [Fact]
        public void FrameSiteForwardsCallsStringsAndAnswers()
        {
            Recorder<IHslFrameSiteCli> site = new Recorder<IHslFrameSiteCli>();
            site.Answers["InitLayout"] = true;
            site.Answers["ShowPresenterFrame"] = new IntPtr(0x5150);
            using (NativeSite proxy = new NativeSite(site.Site))
            {
                HslFrameSiteProxy* frameSite = proxy.As<HslFrameSiteProxy>();
                Assert.True(Module1.HslFrameSite_InitLayout(frameSite, 2, true));
                // The IntPtr answer comes back as an HWND__* with the same value, 0x5150.
                Assert.True(Module1.HslFrameSite_ShowPresenterFrame(frameSite, 1, 2, 3, 4) == (HWND__*)0x5150);
                Module1.HslFrameSite_SetActiveShowView(frameSite);
                // fixed pins the string so its UTF-16 chars can be handed over as a ushort* and
                // read back as "Slides 1".
                fixed (char* caption = "Slides 1")
                {
                    Module1.HslFrameSite_SetCaption(frameSite, (ushort*)caption);
                    Module1.HslFrameSite_ProgressStatus(frameSite, 40, (ushort*)caption);
                }
                // A lone terminator and a null pointer both show up in Calls with empty text.
                ushort empty = 0;
                Module1.HslFrameSite_ProgressStatus(frameSite, 50, &empty);
                Module1.HslFrameSite_ProgressStatus(frameSite, 60, null);
                // 0xFFFFFFFFu reaches the site as -1.
                Module1.HslFrameSite_UpdateTranslateData(frameSite, 0xFFFFFFFFu);
                Assert.Equal(new[] { "InitLayout(2,True)", "ShowPresenterFrame(1,2,3,4)", "SetActiveShowView()", "SetCaption(Slides 1)",
                    "ProgressStatus(40,Slides 1)", "ProgressStatus(50,)", "ProgressStatus(60,)", "UpdateTranslateData(-1)" }, site.Calls);
            }
        }

        [Fact]
        public void FrameSiteAutomationSiteIsTheRawSlotAt8()
        {
            using (NativeSite proxy = new NativeSite(null))
            {
                *(int*)proxy.At(8) = 0x2468;
                // GetFrameAutomationSite returns the 4-byte value written at offset 8, typed as an
                // IFrameAutomationSite*. No site is set, so that raw slot is the only source of
                // the answer, 0x2468.
                Assert.True(Module1.HslFrameSite_GetFrameAutomationSite(proxy.As<HslFrameSiteProxy>()) == (HncFrameAutomation.IFrameAutomationSite*)0x2468);
            }
        }

        [Fact]
        public void RulerRectanglesAreSentAsEdgesOrAllMinusOne()
        {
            Recorder<IHslRulerUpdateCli> site = new Recorder<IHslRulerUpdateCli>();
            using (NativeSite ruler = new NativeSite(site.Site))
            {
                CHslRulerUpdate* update = ruler.As<CHslRulerUpdate>();
                tagRECT rect = new tagRECT { left = 1, top = 2, right = 30, bottom = 40 };
                // All eight values pass through; the double 21000.0 is recorded as 21000.
                Module1.HslRulerUpdate_UpdateRuler(update, 1, 100, 0, 2100, 300, 1, 21000.0, 0);
                // A rectangle is sent as its left, top, right and bottom after the first argument,
                // and a null rectangle is sent as four -1 values.
                Module1.HslRulerUpdate_InvalidateRect(update, 1, &rect);
                Module1.HslRulerUpdate_InvalidateRect(update, 1, null);
                // UpdateRulerPos is forwarded with two or three values, as given.
                Module1.HslRulerUpdate_UpdateRulerPos(update, 0, 5);
                Module1.HslRulerUpdate_UpdateRulerPos(update, 0, 5, 7);
                Assert.Equal(new[] { "UpdateRuler(1,100,0,2100,300,1,21000,0)", "InvalidateRect(1,1,2,30,40)", "InvalidateRect(1,-1,-1,-1,-1)",
                    "UpdateRulerPos(0,5)", "UpdateRulerPos(0,5,7)" }, site.Calls);
            }
        }

        [Fact]
        public void SmartTagTakesIntsOneToFourOfTheRectangleObject()
        {
            Recorder<IHslSmartTagCtrlCli> site = new Recorder<IHslSmartTagCtrlCli>();
            using (NativeSite ctrl = new NativeSite(site.Site))
            {
                CHslSmartTagCtrl* smartTag = ctrl.As<CHslSmartTagCtrl>();
                // The rectangle object is five ints. The forwarder skips the first, 99, and sends
                // ints one to four: 10, 20, 300 and 400.
                int* rect = stackalloc int[] { 99, 10, 20, 300, 400 };
                Module1.CHslSmartTagCtrl_Show(smartTag, 1, (Hnc.Type.du*)rect, 1);
                Module1.CHslSmartTagCtrl_Update(smartTag, 1, (Hnc.Type.du*)rect);
                // SetData's two int flags become bools: 0 gives False and 5 gives True.
                Module1.CHslSmartTagCtrl_SetData(smartTag, 3u, 0, 5);
                // CreateWindowEx is recorded as Create() and returns a null window handle here.
                Assert.True(Module1.CHslSmartTagCtrl_CreateWindowEx(smartTag, null, null, null, 0u, 0u) == null);
                Assert.Equal(new[] { "Show(1,10,20,300,400,True)", "Update(1,10,20,300,400)", "SetData(3,False,True)", "Create()" }, site.Calls);
            }
        }

        [Fact]
        public void ViewSiteGetsPartsFromTheViewAndTheSiteAt8()
        {
            Recorder<IHslViewSiteCli> site = new Recorder<IHslViewSiteCli>();
            site.Answers["GetFrameSite"] = new IntPtr(0x1357);
            // The view is built with three distinct pointer values, so each getter's result can be
            // matched by address.
            HslViewProxy view = new HslViewProxy(null, null, (IHslViewUpdate*)0x1000, (IHslViewZoomSite*)0x2000, (IHslRulerUpdate*)0x3000, null);
            using (NativeSite viewSite = new NativeSite(view, site.Site))
            {
                HslViewSite* n = viewSite.As<HslViewSite>();
                Assert.True(Module1.HslViewSite_GetFrameSite(n) == (IHslFrameSite*)0x1357);
                // The update, zoom and ruler pointers are read straight from the view and do not
                // appear in Calls. Only GetFrameSite, GetHncOleView and SetFocusView reach the
                // recording site.
                Assert.True(Module1.HslViewSite_GetViewUpdate(n) == (IHslViewUpdate*)0x1000);
                Assert.True(Module1.HslViewSite_GetViewZoomSite(n) == (IHslViewZoomSite*)0x2000);
                Assert.True(Module1.HslViewSite_GetRulerUpdate(n) == (IHslRulerUpdate*)0x3000);
                // GetViewScroll returns null without calling the site.
                Assert.True(Module1.HslViewSite_GetViewScroll(n) == null);
                // GetHncOleView does reach the site, and with no answer set for it the result is
                // null.
                Assert.True(Module1.HslViewSite_GetHncOleView(n) == null);
                Module1.HslViewSite_SetFocusView(n);
                Assert.Equal(new[] { "GetFrameSite()", "GetHncOleView()", "SetFocusView()" }, site.Calls);
            }
        }

        [Fact]
        public void ViewSiteWithoutTheSiteAt8HasNoFrameSite()
        {
            HslViewProxy view = new HslViewProxy(null, null, (IHslViewUpdate*)0x1000, null, null, null);
            using (NativeSite viewSite = new NativeSite(view))
            {
                // Without the second site there is nothing to ask for the frame site, so the
                // result is null even though the view is set.
                Assert.True(Module1.HslViewSite_GetFrameSite(viewSite.As<HslViewSite>()) == null);
            }
        }

        [Fact]
        public void ViewUpdateStateKeepsItsNumberAndIntFlagsBecomeBools()
        {
            Recorder<IHslViewUpdateCli> site = new Recorder<IHslViewUpdateCli>();
            using (NativeSite update = new NativeSite(site.Site))
            {
                CHslViewUpdate* n = update.As<CHslViewUpdate>();
                // The enum value appears by name in the recorded call, and the final bool passes
                // through unchanged.
                Module1.HslViewUpdate_Update(n, IHslViewUpdate.ViewUpdateState.PageSelectChanged, 1, 2, 3, 4, true);
                // UpdateNow reaches the site as UpdateResetPage, with 7 becoming True and 0
                // becoming False. ChangePage(1) likewise becomes UpdateChangePage(True).
                Module1.HslViewUpdate_UpdateNow(n, 7, 0);
                Module1.HslViewUpdate_ChangePage(n, 1);
                Assert.Equal(new[] { "Update(PageSelectChanged,1,2,3,4,True)", "UpdateResetPage(True,False)", "UpdateChangePage(True)" }, site.Calls);
            }
        }

        [Fact]
        public void ZoomComesFromTheSite()
        {
            Recorder<IHslViewZoomSiteCli> site = new Recorder<IHslViewZoomSiteCli>();
            site.Answers["GetZoom"] = 1.5f;
            site.Answers["GetFitZoom"] = 0.75f;
            using (NativeSite zoom = new NativeSite(site.Site))
            {
                CHslViewZoomSite* n = zoom.As<CHslViewZoomSite>();
                // The float answers come back unchanged.
                Assert.Equal(1.5f, Module1.HslViewZoomSite_GetZoom(n));
                Assert.Equal(0.75f, Module1.HslViewZoomSite_GetFitZoom(n));
                Module1.HslViewZoomSite_SetZoom(n, 2f);
                // The index is 2 because the two getter calls were recorded first; SetZoom reaches
                // the site as SetRatioZoom.
                Assert.Equal("SetRatioZoom(2)", site.Calls[2]);
            }
        }

        [Fact]
        public void WorkspaceCallsAndAnswersAreForwarded()
        {
            Recorder<IHslWorkspaceSite> site = new Recorder<IHslWorkspaceSite>();
            site.Answers["IsVisible"] = true;
            site.Answers["OnEndAnimationProgress"] = true;
            using (NativeSite workspace = new NativeSite(site.Site))
            {
                CHslWorkspaceUISite* n = workspace.As<CHslWorkspaceUISite>();
                // The id 4 and the bools pass through unchanged, and the bool answers of IsVisible
                // and OnEndAnimationProgress come back as given.
                Module1.HslWorkspaceUISite_Update(n, 4, true);
                Module1.HslWorkspaceUISite_Show(n, 4, false);
                Assert.True(Module1.HslWorkspaceUISite_IsVisible(n, 4));
                Assert.True(Module1.HslWorkspaceUISite_OnEndAnimationProgress(n));
                Assert.Equal(new[] { "Update(4,True)", "Show(4,False)", "IsVisible(4)", "OnEndAnimationProgress()" }, site.Calls);
            }
        }

        [Fact]
        public void PresenterCallsAreForwarded()
        {
            Recorder<IHslPresenterSiteCli> site = new Recorder<IHslPresenterSiteCli>();
            using (NativeSite presenter = new NativeSite(site.Site))
            {
                // The page and control values pass through as plain ints.
                Module1.HslPresenterSite_ChangePage(presenter.As<HslPresenterSiteProxy>(), 3);
                Module1.HslPresenterSite_UpdateControl(presenter.As<HslPresenterSiteProxy>(), 640);
                Assert.Equal(new[] { "ChangePage(3)", "UpdateControl(640)" }, site.Calls);
            }
        }

        [Fact]
        public void NotifyPassesTheChangeTypeAsInt()
        {
            Recorder<IHslNotifyPropertyChangedCli> site = new Recorder<IHslNotifyPropertyChangedCli>();
            using (NativeSite notifier = new NativeSite(site.Site))
            {
                CHslNotifyPropertyChanged* n = notifier.As<CHslNotifyPropertyChanged>();
                // The change type is passed as its number, so the cast value 12 arrives as 12.
                Module1.HslNotifyPropertyChanged_NotifyChangeProperty(n, (HslPropertyChangeType)12);
                Module1.HslNotifyPropertyChanged_AddSlideSection(n);
                Module1.HslNotifyPropertyChanged_RemoveSlideSection(n);
                Assert.Equal(new[] { "NotifyChangeProperty(12)", "AddSlideSection()", "RemoveSlideSection()" }, site.Calls);
            }
        }

        [Fact]
        public void WithoutASiteCallsAreDroppedAndNeutralValuesReturned()
        {
            using (NativeSite none = new NativeSite(null))
            {
                // Each void forwarder returns without throwing when the NativeSite was made with
                // no site.
                Module1.HslAutoSave_Init(none.As<HslAutoSaveProxy>(), true, 1, true, 2);
                Module1.HslRulerUpdate_InvalidateRect(none.As<CHslRulerUpdate>(), 1, null);
                Module1.CHslSmartTagCtrl_Hide(none.As<HslAppModule.CHslSmartTagCtrl>());
                Module1.HslPresenterSite_ChangePage(none.As<HslPresenterSiteProxy>(), 1);
                Module1.HslNotifyPropertyChanged_NotifyChangeProperty(none.As<CHslNotifyPropertyChanged>(), (HslPropertyChangeType)1);
                Module1.HslViewUpdate_ChangePage(none.As<CHslViewUpdate>(), 1);
                // Getters with no site return null pointers or false.
                Assert.True(Module1.HslAppSite_CreateFrame(none.As<HslAppSiteProxy>(), true, true) == null);
                Assert.False(Module1.HslFrameSite_InitLayout(none.As<HslFrameSiteProxy>(), 1, true));
                Assert.True(Module1.HslFrameSite_ShowPresenterFrame(none.As<HslFrameSiteProxy>(), 1, 2, 3, 4) == null);
                Assert.False(Module1.HslWorkspaceUISite_IsVisible(none.As<CHslWorkspaceUISite>(), 1));
                Assert.True(Module1.HslViewSite_GetFrameSite(none.As<HslViewSite>()) == null);
                Assert.False(Module1.HslShowControlManagerSite_IsConnectRemoteService(none.As<HslShowControlManagerSiteProxy>()));
                // The zoom falls back to 1, never to 0.
                Assert.Equal(1f, Module1.HslViewZoomSite_GetZoom(none.As<CHslViewZoomSite>()));
                Assert.Equal(1f, Module1.HslViewZoomSite_GetFitZoom(none.As<CHslViewZoomSite>()));
            }
        }
    }
}
