/*
 * Drives NGUI-style widgets, tweens, scroll pages, render-queue sorting, clip shaders, Lua-driven
 * pools and debug tools through EngineLoop frames of a fixed length, then checks positions,
 * alphas, texts and shader values against hand-computed numbers. Every test begins with
 * TestEnv.Fresh and ends with EngineLoop.Reset, so time and objects start over for each. Frames
 * steps a fixed count, RunUntil waits on a condition, Child builds hierarchies and Near compares
 * within a tolerance. Page builds the scroll-page scene shared by two tests, and Repo and Zip pack
 * repository folders into the temp persistent folder as bundles.
 */
using Environment = System.Environment;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using Soldevio.Core;
using Soldevio.Resource;
using UnityEngine;
using Xunit;

// UI, tween, scroll, sort and clip components run by the engine loop at a fixed frame time.
public class UiTests
{
    /// <summary>
    /// Unlike RunUntil it checks nothing, so the expected values below count frames of exactly
    /// FrameDelta each.
    /// </summary>
    static void Frames(int n) { for (int i = 0; i < n; i++) EngineLoop.RunFrame(); }
    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        // A null parent leaves the object at the scene root.
        if (parent != null) go.transform.parent = parent.transform;
        return go;
    }
    /// <summary>
    /// The vector overload bounds the length of the difference, so small errors on several axes add
    /// up against one tolerance.
    /// </summary>
    static void Near(float want, float got, float tol = 0.01f) { Assert.InRange(got, want - tol, want + tol); }
    static void Near(Vector3 want, Vector3 got, float tol = 0.01f) { Assert.True((want - got).magnitude <= tol, want + " != " + got); }

    [Fact]
    public void NxTweensRunDelayAndEndAtTheirFinalValues()
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        var go = new GameObject("t");
        int done = 0;
        NxTweenScale s = NxTweenScale.Begin(go, Vector3.one, new Vector3(2, 2, 2), 0.5f, 0.1f);
        s.onFinished.Add(new EventDelegate(() => done++));
        Frames(2);
        Near(Vector3.one, go.transform.localScale);          // still in the delay
        // At 0.05 s a frame, 7 frames make 0.35 s; less the 0.1 s delay that leaves 0.25 s of the
        // 0.5 s tween, halfway from 1 to 2, so scale 1.5.
        Frames(5);
        Near(new Vector3(1.5f, 1.5f, 1.5f), go.transform.localScale);
        // onFinished must fire exactly once even though frames keep running until the tween
        // disables itself.
        Assert.True(TestEnv.RunUntil(() => !s.enabled, 2));
        Near(new Vector3(2, 2, 2), go.transform.localScale);
        Assert.Equal(1, done);

        var sprite = Child(null, "s").AddComponent<UISprite>();
        NxTweenApha.Begin(sprite.gameObject, 0f, 0.8f, 0.2f);
        var label = Child(null, "l").AddComponent<UILabel>();
        TweenLabelShow show = TweenLabelShow.Begin(label, 0.1f, "abc");
        var ball = Child(null, "b");
        NxTweenPhysics phys = NxTweenPhysics.Begin(ball, 0.2f, Vector3.zero, new Vector3(0, 800, 0));
        var ys = new List<float>();
        var texts = new List<string>();
        // Only changes of the label text are recorded, so how many frames each letter lasts
        // doesn't matter, only the order in which they appear.
        for (int i = 0; i < 12; i++) { Frames(1); ys.Add(ball.transform.localPosition.y); if (texts.Count == 0 || texts[texts.Count - 1] != label.text) texts.Add(label.text); }
        Near(0.8f, sprite.alpha);
        Assert.Equal(new[] { "", "a", "ab", "abc" }, texts.ToArray());
        Assert.False(show.enabled);
        // First frame only fixes the start; then y += v·dt, v -= 1600·dt, for 0.2 s plus one last step.
        Near(0f, ys[0]); Near(40f, ys[1]); Near(76f, ys[2]); Near(108f, ys[3]); Near(136f, ys[4]); Near(160f, ys[5]);
        // Twelve frames outlast the 0.2 s run, so the tween has stopped; speeds of 800, 720, 640,
        // 560 and 480 over 0.05 s give the 40, 36, 32, 28 and 24 steps checked above.
        Assert.False(phys.enabled);

        var bare = new GameObject("bare");                   // no widget, sprite or renderer: nothing to fade
        NxTweenApha a = NxTweenApha.Begin(bare, 0f, 0.5f, 0.1f);
        Assert.True(TestEnv.RunUntil(() => !a.enabled, 2));
        // With nothing to fade, the tween still finishes and its value reads 1, not the 0.5 passed
        // in.
        Near(1f, a.value);
        // No captured message may begin with "[Exception]" across all the tweens run above.
        Assert.Equal(0, TestEnv.CountLogs("[Exception]"));
        EngineLoop.Reset();
    }

    [Fact]
    public void NxTweenerLoopsCountPassesWaitTheGapAndEndByParity()
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        var go = new GameObject("p");
        // Three passes of 0.2 s with a 0.1 s gap between them, and no delay.
        NxTweenPosition p = NxTweenPosition.Begin(go, Vector3.zero, new Vector3(100, 0, 0), 0.2f, 0f, 3, 0.1f);
        Assert.Equal(NxTweener.Style.Loop, p.style);
        // The 3 s limit is wall-clock; the engine clock advances only by the 0.05 s frames, which
        // Time.time reads below.
        Assert.True(TestEnv.RunUntil(() => !p.enabled, 3));
        Near(new Vector3(100, 0, 0), go.transform.localPosition);  // odd count ends at to
        // The sum is 0.8 s; the 1.0 upper bound leaves four frames of slack.
        Assert.InRange(Time.time, 0.8f, 1.0f);                     // 3 × 0.2 s passes + 2 × 0.1 s gaps
        // Count 2 without the gap argument, on the same object, now standing at x = 100.
        p = NxTweenPosition.Begin(go, Vector3.zero, new Vector3(100, 0, 0), 0.2f, 0f, 2);
        Assert.True(TestEnv.RunUntil(() => !p.enabled, 3));
        Near(new Vector3(100, 0, 0), go.transform.localPosition);  // Loop ends at to, an even count too

        var sprite = new GameObject("s").AddComponent<UISprite>();
        NxTweenApha a = NxTweenApha.Begin(sprite.gameObject, 0.2f, 1f, 0.2f, 0f, 2);
        // Style is changed after Begin; seen samples the alpha before each frame and once more
        // after the last.
        a.style = NxTweener.Style.PingPong;
        var seen = new List<float>();
        Assert.True(TestEnv.RunUntil(() => { seen.Add(sprite.alpha); return !a.enabled; }, 3));
        Assert.True(seen.Exists(v => v > 0.95f));                  // went up to 1 ...
        Near(0.2f, sprite.alpha);                                  // ... and an even count ends back at from
        EngineLoop.Reset();
    }

    [Fact]
    public void NguiTweensOfTheProjectTimeAsNguiDoes()
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        var panel = new GameObject("panel").AddComponent<UIPanel>();
        // Moves the panel by −640 over 0.3 s while clipOffset moves the opposite way, so the clip
        // window stays over the same area.
        TweenScrollPosition sp = TweenScrollPosition.Begin(panel.gameObject, 0.3f, new Vector2(-640, 0));
        bool endSeenDisabled = false;
        // Records the state at the moment onFinished runs, proving the exact end value and the
        // disabling come before the callback.
        sp.onFinished.Add(new EventDelegate(() => endSeenDisabled = !sp.enabled && panel.transform.localPosition.x == -640f));
        Frames(3);
        // Three frames make 0.15 s, half of 0.3 s, so x is −320 and the clip offset +320.
        Near(new Vector3(-320, 0, 0), panel.transform.localPosition);
        Near(320f, panel.clipOffset.x);
        Assert.True(TestEnv.RunUntil(() => !sp.enabled, 2));
        // Exact equality: the last frame sets the end value itself rather than an interpolated
        // one.
        Assert.Equal(new Vector2(640, 0), panel.clipOffset);
        Assert.True(endSeenDisabled);                               // clamped and disabled before onFinished
        TweenScrollPosition.Begin(panel.gameObject, 0.3f, Vector2.zero);
        Assert.Empty(sp.onFinished);                                // Begin clears onFinished

        var b = new GameObject("b");
        TweenBezier bz = TweenBezier.Begin(b, 0.2f, new Vector3(200, 0, 0), new Vector3(100, 200, 0));
        Frames(1);                                                  // Start's update has zero delta: f = 0.25, not 0.5
        // A quadratic curve from the origin through control (100, 200) to (200, 0): at f = 0.25 it
        // gives 0.375·(100, 200) + 0.0625·(200, 0) = (50, 75); at 0.5 it gives 0.5·(100, 200) +
        // 0.25·(200, 0) = (100, 100).
        Near(new Vector3(50, 75, 0), b.transform.localPosition);
        Frames(1);
        Near(new Vector3(100, 100, 0), b.transform.localPosition);
        Assert.True(TestEnv.RunUntil(() => !bz.enabled, 2));
        Near(new Vector3(200, 0, 0), b.transform.localPosition);

        var label = new GameObject("n").AddComponent<UILabel>();
        int finished = 0;
        TweenLabelNum num = TweenLabelNum.Begin(label, 1f, 0, 500, 0.1f);
        num.onFinished.Add(new EventDelegate(() => finished++));
        Frames(11);
        // The wide tolerance covers where the count lies after 11 frames; long.Parse also requires
        // the label to show a whole number mid-tween.
        Near(250f, long.Parse(label.text), 30f);
        Assert.True(TestEnv.RunUntil(() => !num.enabled, 2));
        Assert.Equal("500", label.text);
        Assert.Equal(1, finished);

        var fill = new GameObject("f").AddComponent<UISprite>();
        fill.fillAmount = 0.2f;
        TweenFillAmount fa = TweenFillAmount.Begin(fill, 0.2f, 0.8f);
        var h = new GameObject("h").AddComponent<UISprite>();
        TweenHeight th = TweenHeight.Begin(h, 0.2f, 300);
        TweenFill tf = TweenFill.Begin(h.gameObject, 0.2f, 0.5f);
        // Two frames are 0.1 s, half of each 0.2 s tween: 0.2 to 0.8 gives 0.5; height 200 and
        // fill 0.75 put the sprite's start at 100 and 1.
        Frames(2);
        Near(0.5f, fill.fillAmount);
        Assert.Equal(200, h.height);
        Near(0.75f, h.fillAmount);
        Assert.True(TestEnv.RunUntil(() => !fa.enabled && !th.enabled && !tf.enabled, 2));
        Near(0.8f, fill.fillAmount);
        // Setting the tween's fillAmount writes straight to the sprite, with no frame run.
        fa.fillAmount = 0.5f;
        Near(0.5f, fill.fillAmount);
        Assert.Equal(300, h.height);
        Near(0.5f, h.fillAmount);
        EngineLoop.Reset();
    }

    // A page (UIPanel clipped 640×400 with NxScrollPage) over a UIGrid of two 200×100 items, a drag area beside it, a
    // UI camera whose world units are screen pixels around the centre (640, 360) of the 1280×720 screen.
    static NxScrollPage Page(out GameObject area, out NxScrollPageEvent[] items, UIWidget.Pivot pivot = UIWidget.Pivot.Center)
    {
        var cam = new GameObject("cam").AddComponent<Camera>();
        cam.orthographic = true; cam.orthographicSize = 360;
        cam.gameObject.AddComponent<UICamera>();
        var root = new GameObject("root");
        GameObject pageGo = Child(root, "Page");
        // Items are parented below by finding this child by name, so it must be called "UIGrid".
        Child(pageGo, "UIGrid").AddComponent<UIAnchor>();
        // The drag area is a sibling of the page under root, not inside the clipped panel.
        area = Child(root, "ClickArear");
        var panel = pageGo.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0, 0, 640, 400);
        var page = pageGo.AddComponent<NxScrollPage>();
        page.panel = panel;
        items = new NxScrollPageEvent[2];
        for (int i = 0; i < 2; i++)
        {
            GameObject it = Child(pageGo.transform.Find("UIGrid").gameObject, "item" + i);
            // Items stand 640 apart, one page width, so item i sits at the centre of page i.
            it.transform.localPosition = new Vector3(640 * i, 0, 0);
            var w = it.AddComponent<UISprite>();
            // The pivot parameter lets the Theory below move each item's rect around its position.
            w.width = 200; w.height = 100; w.pivot = pivot;
            items[i] = it.AddComponent<NxScrollPageEvent>();
        }
        return page;
    }

    [Fact]
    public void NxScrollPageDragsSnapsToTheNextPageAndClicksTheItemUnderTheTouch()
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        GameObject area; NxScrollPageEvent[] items;
        NxScrollPage page = Page(out area, out items);
        int changes = 0;
        // Counted to tell when a snap has finished, since the snap runs over frames.
        page.onPageChange = new EventDelegate(() => changes++);
        var clicks = new List<string>();
        foreach (var it in items)
        {
            it.onClick = go => clicks.Add("click " + go.name);
            it.onPress = (go, down) => clicks.Add((down ? "down " : "up ") + go.name);
        }
        // One frame lets the components set themselves up before any input arrives.
        Frames(1);

        UICamera.SimulatePress(area, true, new Vector2(640, 360));
        UICamera.SimulateDrag(area, new Vector2(-50, 0));
        UICamera.SimulateDrag(area, new Vector2(-50, 0));
        // Two −50 px drags make −100 px, that is −185.3 units.
        Near(-100 * 1334f / 720f, page.panel.transform.localPosition.x, 0.1f);  // screen px × 1334/Screen.height
        // Released 100 px left of the press, far enough to move to the next page.
        UICamera.SimulatePress(area, false, new Vector2(540, 360));
        Assert.Equal(new[] { "down item0" }, clicks.ToArray());    // the drag end drops the pressed item: no release, no click
        clicks.Clear();
        Assert.Equal(1, page.intPageIndex);
        Assert.True(TestEnv.RunUntil(() => changes == 1, 2));
        // The snap ends on page 1 exactly, with the clip offset mirroring the panel as in the
        // scroll tween above.
        Near(new Vector3(-640, 0, 0), page.panel.transform.localPosition);
        Assert.Equal(new Vector2(640, 0), page.panel.clipOffset);

        UICamera.SimulatePress(area, true, new Vector2(650, 360));  // item1 now lies under the centre
        UICamera.SimulatePress(area, false, new Vector2(650, 360));
        Assert.Equal(new[] { "down item1", "up item1", "click item1" }, clicks.ToArray());

        UICamera.SimulatePress(area, true, new Vector2(640, 360));  // a short drag snaps back to the same page
        UICamera.SimulateDrag(area, new Vector2(40, 0));
        UICamera.SimulatePress(area, false, new Vector2(680, 360));
        Assert.True(TestEnv.RunUntil(() => changes == 2, 2));
        Assert.Equal(1, page.intPageIndex);
        Near(new Vector3(-640, 0, 0), page.panel.transform.localPosition);

        // The content object is a sibling of the page; after one frame its collider matches the
        // page panel's 640×400 clip.
        var content = Child(page.transform.parent.gameObject, "content");
        content.AddComponent<UIWidget>();
        var box = content.AddComponent<BoxCollider2D>();
        content.AddComponent<NxScrollClickContent>();
        Frames(1);
        Assert.Equal(new Vector2(640, 400), box.size);
        EngineLoop.Reset();
    }

    /// <summary>
    /// With the pivot at the screen centre (640, 360) and screen y growing upward, TopLeft spans x
    /// 640–748 and y 306–360, BottomRight x 532–640 and y 360–414, Left x 640–748 and y 333–387;
    /// each out point falls just past the pivot side.
    /// </summary>
    [Theory]
    [InlineData(UIWidget.Pivot.TopLeft, 690, 340, 630, 340)]
    [InlineData(UIWidget.Pivot.BottomRight, 590, 380, 650, 380)]
    [InlineData(UIWidget.Pivot.Left, 690, 370, 630, 360)]
    public void NxScrollPagePressHitsTheItemRectByItsPivot(UIWidget.Pivot pivot, float inX, float inY, float outX, float outY)
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        GameObject area; NxScrollPageEvent[] items;
        Page(out area, out items, pivot);
        int presses = 0;
        // Only presses going down are counted, so one hit gives 1, not 2.
        items[0].onPress = (go, down) => { if (down) presses++; };
        Frames(1);
        // The 200×100 item at the centre covers 108×54 screen pixels (× 720/1334) from its pivot.
        UICamera.SimulatePress(area, true, new Vector2(outX, outY));
        UICamera.SimulatePress(area, false, new Vector2(outX, outY));
        Assert.Equal(0, presses);
        UICamera.SimulatePress(area, true, new Vector2(inX, inY));
        UICamera.SimulatePress(area, false, new Vector2(inX, inY));
        Assert.Equal(1, presses);
        EngineLoop.Reset();
    }

    [Fact]
    public void SceneScrollDragsLayersCoastsToTheBoundAndSpringsToATarget()
    {
        TestEnv.Fresh(frameDelta: 0.02f);
        var cam = new GameObject("cam").AddComponent<Camera>();
        cam.gameObject.AddComponent<UICamera>();
        var scene = new GameObject("scene").AddComponent<SceneScrollScript>();
        Transform a = Child(scene.gameObject, "a").transform, b = Child(scene.gameObject, "b").transform;
        scene.dragTrans = new[] { a, b };
        // Layer b moves at half of a's speed: 60 for a is 30 for b.
        scene.dragObjSpeeds = new[] { 1f, 0.5f };
        var moved = new List<int>();
        scene.onMoved = st => moved.Add(st);
        scene.ResetSize(1000, 1334);                                // bounds -125 .. 125
        scene.Drag(new Vector3(60, 0, 0));                          // smoothDragStart: the first delta only arms
        scene.Drag(new Vector3(60, 0, 0));
        Near(new Vector3(60, 0, 0), a.localPosition);
        Near(new Vector3(30, 0, 0), b.localPosition);
        // 60 + 100 = 160 passes the 125 bound, so a stops at 125.
        scene.Drag(new Vector3(100, 0, 0));
        Near(new Vector3(125, 0, 0), a.localPosition);              // clamped at the end bound
        // Only the drag that reached the end bound reported, with 1; drags inside the range
        // reported nothing.
        Assert.Equal(new[] { 1 }, moved.ToArray());

        scene.SetPosition(Vector3.zero);
        Frames(1);
        UICamera.SimulatePress(cam.gameObject, true, new Vector2(640, 360));
        for (int i = 0; i < 10; i++) { UICamera.SimulateDrag(cam.gameObject, new Vector2(-5, 0)); Frames(1); }
        // Of the ten −5 px deltas, two go to starting the drag, so 8 × −5 = −40.
        Near(-40f, scene.position.x);                               // drag start reads the finger, the next delta only arms
        UICamera.SimulatePress(cam.gameObject, false, new Vector2(590, 360));
        Frames(5);
        Assert.True(scene.position.x < -60f);                       // momentum coasts on after the release
        Frames(150);                                                // the momentum dies out against the bound
        Near(-125f, scene.position.x);
        // The last report, −1, marks the start bound reached by the coasting.
        Assert.Equal(-1, moved[moved.Count - 1]);

        scene.ScrollPoistion(new Vector3(100, 50, 0));             // the spring moves only along the axis
        var spring = scene.GetComponent<PelviLioSceneScrollSpring>();
        Frames(10);
        // Ten 0.02 s frames leave the spring only partway from −125 toward 100.
        Assert.InRange(scene.position.x, -60f, 90f);
        int before = moved.Count;
        Assert.True(TestEnv.RunUntil(() => !spring.enabled, 5));
        // Exact equality: y stays 0 though the target asked for 50.
        Assert.Equal(new Vector3(100, 0, 0), scene.position);       // snapped onto the target when close enough
        Assert.Equal(0, moved[moved.Count - 1]);                    // and a forced onMoved at the stop
        Assert.True(moved.Count > before);
        scene.ScrollPoistion(new Vector3(-100, 0, 0));
        Frames(2);
        scene.Drag(new Vector3(-1, 0, 0));                          // a drag stops the spring
        Assert.False(spring.enabled);
        EngineLoop.Reset();
    }

    // The shader bundle's shader when a start loaded it, else Shader.Find's.
    static string ClipShader(string inBundle, string find)
    {
        // GetShader returning null falls back to Shader.Find, so the name compared is whichever
        // shader is actually in use.
        return (PelviLioSingleton<PelviLioShaderManager>.Instance.GetShader(inBundle) ?? Shader.Find(find)).name;
    }

    [Fact]
    public void SortAndClipFollowTheDrawCallsAndThePanelClip()
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        var root = new GameObject("root").AddComponent<UIRoot>();
        // The 1334 here sets the units of the clip values below: each _Area figure equals an edge
        // divided by 667, half of 1334.
        root.manualHeight = 1334; root.fitWidth = false;
        var panel = Child(root.gameObject, "panel").AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0, 0, 640, 400);
        // Sprite, label and texture at depths 0 to 2, so the label's draw call falls between the
        // other two.
        Child(panel.gameObject, "s").AddComponent<UISprite>().depth = 0;
        var label = Child(panel.gameObject, "l").AddComponent<UILabel>(); label.depth = 1;
        Child(panel.gameObject, "t").AddComponent<UITexture>().depth = 2;
        GameObject holder = Child(label.gameObject, "holder"), fx = Child(holder, "fx");
        var mat = new Material(Shader.Find("Particles/Additive"));
        fx.AddComponent<MeshRenderer>().sharedMaterial = mat;
        PelviLioSortBehavior.Get(fx, holder);                       // widget = the holder's parent, the label
        var spine = Child(panel.gameObject, "spine");
        var sk = spine.AddComponent<Spine.Unity.SkeletonRenderer>();
        PelviLioSpineSortBehavior.Get(spine, spine, true);
        Frames(2);
        Assert.Equal(3002, mat.renderQueue);                        // label in draw call 3001, + addNum 1
        Assert.Equal(3003, sk.renderQueue);                         // no widget draw call: the panel's last, 3002 + 1
        Assert.True(sk.needControllerRenderQueue && sk.controllerMaterialByOut);

        var pgo = Child(panel.gameObject, "particle");
        // The queue of 3100 must carry over onto the material the clip puts in place.
        var pmat = new Material(Shader.Find("Particles/Additive")) { renderQueue = 3100 };
        pmat.SetTexture("_MainTex", new Texture2D(4, 4));
        var pr = pgo.AddComponent<MeshRenderer>();
        pr.sharedMaterial = pmat;
        PelviLioParticleClip.Set(pgo);
        Frames(1);
        Assert.Equal("Particles/Additive", pmat.shader.name);      // the shared material stays as it is
        // sharedMaterial now returns a different material from pmat, so pmat is fetched again.
        pmat = pr.sharedMaterial;
        Assert.Equal(ClipShader("nx_clip", "Custom/UI/nx_clip"), pmat.shader.name);
        Assert.Equal(3100, pmat.renderQueue);
        Vector4 area = pmat.GetVector("_Area");
        // 320/667 = 0.4798 and 200/667 = 0.2999: half the 640×400 clip on each side of the centre.
        Near(-0.4798f, area.x, 0.001f); Near(-0.2999f, area.y, 0.001f); Near(0.4798f, area.z, 0.001f); Near(0.2999f, area.w, 0.001f);
        panel.clipOffset = new Vector2(100, 0);                     // a clip move re-clips on the next frame
        Frames(1);
        // A 100 offset is 100/667 = 0.1499, added to the left edge.
        Near(-0.4798f + 0.1499f, pmat.GetVector("_Area").x, 0.001f);

        var sgo = Child(panel.gameObject, "spineclip");
        var smat = new Material(Shader.Find("Spine/Skeleton"));
        sgo.AddComponent<MeshRenderer>().sharedMaterial = smat;
        sgo.AddComponent<Spine.Unity.SkeletonRenderer>();
        PelviLioSpineClip.Set(sgo);
        Frames(1);
        Assert.Equal(ClipShader("SkeletonClip", "Spine/SkeletonClip"), smat.shader.name);
        // The right edge moves by the same 0.1499 for the spine clip.
        Near(0.4798f + 0.1499f, smat.GetVector("_Area").z, 0.001f);
        // Deactivating swaps to the split shader and zeroes _Area at once, without a frame.
        sgo.SetActive(false);
        Assert.Equal(ClipShader("SkeletonSplit", "Spine/SkeletonSplit"), smat.shader.name);
        Assert.Equal(Vector4.zero, smat.GetVector("_Area"));

        var fxs = new GameObject("fxs").AddComponent<SynchroEffect>();
        fxs.SetSprite(new[] { "f0", "f1", "f2", "f3" });
        var sprite = fxs.GetComponent<UISprite>();
        var names = new List<string>();
        // Five frames have run since Fresh, so the first loop frame is at t = 0.30: 3 → f3, 0.35 →
        // 3 → f3, 0.40 → 4 mod 4 = 0 → f0, 0.45 → f0, 0.50 → 5 mod 4 = 1 → f1.
        for (int i = 0; i < 5; i++) { Frames(1); names.Add(sprite.spriteName); }
        Assert.Equal(new[] { "f3", "f3", "f0", "f0", "f1" }, names.ToArray()); // (int)(RealTime.time × 10) mod 4 at t = 0.30 .. 0.50

        var poly = new GameObject("poly").AddComponent<PolygonalMesh>();
        poly.InitData(200, Color.red);
        poly.SetData(new[] { 0.6f, 0.1f, 0.3f, 1f, 0.9f, 0.2f });
        Mesh mesh = poly.GetComponent<MeshFilter>().mesh;
        // Each value times 200 is a radius, starting straight up and turning 60° clockwise per
        // value: 0.6 gives (0, 120), 0.1 gives 20 at 30° above the x axis, (17.32, 10), and 0.9
        // gives 180 at 210°, (−155.88, −90).
        Near(new Vector3(0, 120, 0), mesh.vertices[0]);
        Near(new Vector3(17.32f, 10, 0), mesh.vertices[1]);
        Near(new Vector3(-155.88f, -90, 0), mesh.vertices[4]);
        // Vertex 6 is the mean of the six rim points: x sums to −121.24 and y to −170, each
        // divided by 6.
        Near(new Vector3(-20.21f, -28.33f, 0), mesh.vertices[6]);
        // A fan of six triangles around the centre vertex 6, the last one closing back to vertex
        // 0.
        Assert.Equal(new[] { 6, 0, 1, 6, 1, 2, 6, 2, 3, 6, 3, 4, 6, 4, 5, 6, 5, 0 }, mesh.triangles);
        EngineLoop.Reset();
    }

    [Fact]
    public void ListenersToolsStatsOverlayAndDebugKeysWork()
    {
        string persistent = TestEnv.Fresh(frameDelta: 0.05f);
        var go = new GameObject("w");
        // Inactive before Get, so onAwake comes only with the first activation.
        go.SetActive(false);
        var events = new List<string>();
        PelviLioActiveEventListener l = PelviLioActiveEventListener.Get(go);
        l.onAwake = () => events.Add("awake");
        l.onActiveSelf = on => events.Add(on ? "on" : "off");
        l.onDestroy = () => events.Add("destroy");
        go.SetActive(true);
        go.SetActive(false);
        // Destroy takes effect during the next frame, which is why onDestroy appears only after
        // Frames(1).
        UnityEngine.Object.Destroy(go);
        Frames(1);
        Assert.Equal(new[] { "awake", "on", "off", "destroy" }, events.ToArray());

        var host = Child(null, "hold");
        GameObject c = Child(Child(host, "a"), "b");
        // A slash-separated path walks down one child per segment.
        Assert.Same(c, NxUICommonTools.GetChild(host, "a/b"));
        Assert.Null(NxUICommonTools.GetChild(host, "none"));
        Assert.Equal(1, TestEnv.CountLogs("getchild is null:none"));

        var tex = Child(null, "icon").AddComponent<UITexture>();
        tex.mainTexture = new Texture2D(2, 2);
        // Ties the texture to the object's lifetime; destroying the object clears it.
        PelviLioAutoTexture.Get(tex, "icon/a");
        UnityEngine.Object.Destroy(tex.gameObject);
        Frames(1);
        Assert.Null(tex.mainTexture);                               // the icon goes with its object

        new GameObject("stats").AddComponent<PelviLioStaticInfoShow>();
        PelviLioObjComTools.UpdatePingValue(0.1f);
        PelviLioObjComTools.UpdatePingValue(0.2f);
        Frames(1);
        // 0.150 is the mean of the two values given, printed with three decimals.
        Assert.Contains("ping:0.150", GUI.FrameTexts);

        // The data path points at the same temp folder so the debug keys read and write there.
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", persistent);
        System.IO.Directory.CreateDirectory(persistent);
        // Eight bytes of UTF-8, the length the deflated file must differ from below.
        System.IO.File.WriteAllBytes(persistent + "/BasicObjLogic.lua", System.Text.Encoding.UTF8.GetBytes("print(1)"));
        new GameObject("dbg").AddComponent<DebuggerMono>();
        Input.SetKey(KeyCode.V, true); Frames(1); Input.SetKey(KeyCode.V, false);   // V deflates .lua into BasicObjLogic2
        // The B key reads BasicObjLogic, so the deflated output is copied there and the original
        // removed to prove B recreates it.
        System.IO.File.Copy(persistent + "/BasicObjLogic2", persistent + "/BasicObjLogic");
        System.IO.File.Delete(persistent + "/BasicObjLogic.lua");
        Input.SetKey(KeyCode.B, true); Frames(1); Input.SetKey(KeyCode.B, false);   // B inflates it back
        Assert.Equal("print(1)", System.IO.File.ReadAllText(persistent + "/BasicObjLogic.lua"));
        Assert.NotEqual(8, new System.IO.FileInfo(persistent + "/BasicObjLogic2").Length);
        // Cleared so later tests don't see this folder as their data path.
        Environment.SetEnvironmentVariable("UNITY_DATA_PATH", null);
        EngineLoop.Reset();
    }

    /// <summary>
    /// CallerFilePath gives this source file's path at build time; one level up from tests is the
    /// repository root.
    /// </summary>
    static string Repo(string path, [CallerFilePath] string f = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(f), "..", path));
    static void Zip(string src, string dst)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(dst));
        // CreateFromDirectory throws if the destination exists; each Fresh gives a new folder, so
        // it never does.
        ZipFile.CreateFromDirectory(Repo(src), dst);
    }

    // The pools as Lua calls them (tests/data/ui/PoolMain.lua as the entry script), their bundles in the persistent folder.
    [Fact]
    public void ModelAndIconPoolsFromLuaReuseFreeDestroyAndReleaseUnderTheLayerRoots()
    {
        string p = TestEnv.Fresh(frameDelta: 0.05f);
        Directory.CreateDirectory(Path.Combine(p, "luabytes"));
        // The entry script is copied as "Main" with no extension under luabytes.
        File.Copy(Repo("tests/data/ui/PoolMain.lua"), Path.Combine(p, "luabytes", "Main"));
        Zip("Assets/Bundles/shader/shaderobj", p + "/shader/shaderobj");
        foreach (string b in new[] { "prefabs/effect/fx", "icon/a", "icon/b" }) Zip("tests/data/ui/bundles/" + b, p + "/" + b);
        new GameObject("LuaManager");
        var facade = PelviLioSingleton<NhAppFacde>.Instance;
        // Removing first and registering a new proxy starts Lua over for this test.
        facade.RemoveProxy("Lua");
        facade.RegisterProxy(new NhLuaProxy());
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("MainStart") > 0, 5), "Lua did not start");
        PelviLioLuaLoadManager lua = PelviLioLuaLoadManager.Instance;
        // Calls a Lua function by name and returns its results as an object array.
        object[] Lua(string f, params object[] a) => lua.LazyCall(f, a);

        lua.CallFunction("Seed", "fx");
        // Lua logs tab-separated values; waiting for this exact line means the seed instance is
        // made and back in the pool.
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("seeded\ttrue\ttrue") == 1, 2));
        var lm = PelviLioSingleton<PelviLioLayerManager>.Instance;
        Transform models = lm.ModelRoot.transform;
        Assert.Same(lm.UIRoot2D.transform, models.parent);
        var seed = models.GetChild(0).GetComponent<PelviLioGameModelItem>();
        Assert.True(seed.freeInPool && !seed.gameObject.activeSelf);   // made, then freed into the pool
        object[] r = Lua("Get", "fx");
        Assert.Equal(true, r[0]);
        Assert.Same(seed, r[1]);                                       // handed out again at once
        Assert.True(seed.gameObject.activeSelf && !seed.freeInPool);
        var second = (PelviLioGameModelItem)Lua("Get", "fx")[1];      // none free: a new instance
        Assert.NotSame(seed, second);
        Assert.Same(models, second.transform.parent);
        // The third argument sets the limit; with two already out, the request fails.
        Assert.Equal(false, Lua("Get", "fx", 2)[0]);                  // two in use, at most two
        seed.transform.position = new Vector3(5, 5, 5);
        Lua("Free", seed);
        Assert.True(seed.freeInPool && !seed.gameObject.activeSelf);
        // Freeing puts the instance back at the origin as well as deactivating it.
        Assert.Equal(Vector3.zero, seed.transform.position);
        Lua("Free", second);
        Lua("Destroy", second);
        Frames(1);
        // The destroyed object compares false through UnityEngine.Object's bool conversion.
        Assert.False(second);
        Assert.Same(seed, Lua("Get", "fx")[1]);
        var third = (PelviLioGameModelItem)Lua("Get", "fx")[1];       // the destroyed one left the pool
        Assert.True(third && third != second);
        Lua("Get", "none");
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("Not Find Obj: Prefabs/Effect/none") == 1, 2));
        Assert.Equal(false, Lua("Last")[0]);                           // the callback still comes, with nil

        var tex = new GameObject("icon").AddComponent<UITexture>();
        Lua("Icon", tex, "icon/a");
        Lua("Icon", tex, "icon/b");                                    // asked again before a came: a is dropped
        // The prefix includes the opening parenthesis, so only the log for b matches.
        Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("icon\tb (") == 1, 2));
        Frames(2);
        Texture icon = tex.mainTexture;
        Assert.Equal("b", icon.name);
        Assert.Equal(0, TestEnv.CountLogs("icon\ta"));
        Lua("Icon", tex, "");                                          // no path: released with its bundle
        Assert.Null(tex.mainTexture);
        // The texture object itself is destroyed, not just unassigned.
        Assert.False(icon);

        PelviLioSingleton<PelviLioGameModelPool>.Instance.DestroyAll();
        facade.RemoveProxy("Lua");
        EngineLoop.Reset();
        // Reset clears the roots; reading them again makes new ones under UIRoot2D.
        Assert.True(lm.ModelRoot && lm.ModelRoot.transform.parent == lm.UIRoot2D.transform);  // the roots are made again
        Assert.True(lm.uiPool.transform.parent == lm.UIRoot2D.transform && !lm.uiPool.activeSelf);
        EngineLoop.Reset();
    }

    [Fact]
    public void DebugAppStartRunsTheChooserWhoseGoButtonSavesTheChoiceAndContinuesTheStart()
    {
        // Bundles go under sa/Android, and the streaming-assets variable below points at sa.
        string sa = Path.Combine(TestEnv.Fresh(frameDelta: 0.05f), "sa", "Android");
        Zip("Assets/Bundles/font/fontsimhei", sa + "/font/fontsimhei");
        Zip("Assets/Bundles/uiatlasb/atlaslogin", sa + "/uiatlasb/atlaslogin");
        Zip("Assets/Bundles/uipb/update", sa + "/uipb/update");
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", Path.GetDirectoryName(sa));
        // A closed port, so the request fails and logs "RequestHttpInfo fail:", the sign that the
        // start went on.
        PlayerPrefs.SetString("strRequestInfoUrl", "http://127.0.0.1:9/list.php");
        // Shown as sdk/flag already set when the chooser opens.
        PlayerPrefs.SetInt("appInfo_sdk", 1);                           // a saved choice
        new GameObject("Main Camera").AddComponent<Camera>().tag = "MainCamera";
        // These statics are set by the chooser; the finally block puts them back so later tests
        // start from the same values.
        var saved = (UpdateParmsData.isUpdate, UpdateParmsData.isUseSDK, UpdateParmsData.networkType, UpdateParmsData.versionType);
        ApplicationStart.isDebugApp = true;
        try
        {
            new GameObject("Start").AddComponent<ApplicationStart>();
            ChoiceAppInfoView view = null;
            Assert.True(TestEnv.RunUntil(() => (view = Object.FindObjectOfType<ChoiceAppInfoView>()) != null, 5));
            Assert.Same(PelviLioSingleton<PelviLioLayerManager>.Instance.UIRoot2D.transform, view.transform.parent);
            Frames(5);
            Assert.Equal(0, TestEnv.CountLogs("RequestHttpInfo fail:"));  // the start waits for the choice
            GameObject test = view.transform.Find("test").gameObject;
            Assert.False(test.activeSelf);
            Assert.True(view.transform.Find("update/flag").gameObject.activeSelf && view.transform.Find("sdk/flag").gameObject.activeSelf);
            // Choosing wan also reveals the test toggle and sets the wan flag.
            UICamera.SimulateClick(view.transform.Find("wan").gameObject);
            Assert.True(test.activeSelf && view.transform.Find("wan/flag").gameObject.activeSelf);
            UICamera.SimulateClick(test);
            // Update was on from its default, so this click turns it off, giving the 0 saved
            // below.
            UICamera.SimulateClick(view.transform.Find("update").gameObject);
            UICamera.SimulateClick(view.transform.Find("btn").gameObject);
            Assert.True(TestEnv.RunUntil(() => TestEnv.CountLogs("RequestHttpInfo fail:") > 0, 10), "the start did not go on");
            Assert.False(view);
            Assert.Equal(new[] { 1, 1, 0, 1 }, new[] { "wan", "sdk", "update", "test" }.Select(k => PlayerPrefs.GetInt("appInfo_" + k)));
            Assert.Equal(NetworkType.WAN, UpdateParmsData.networkType);
            Assert.Equal(VersionType.ReleaseFTP, UpdateParmsData.versionType);
            Assert.False(UpdateParmsData.isUpdate);
            Assert.True(UpdateParmsData.isUseSDK);
        }
        finally
        {
            (UpdateParmsData.isUpdate, UpdateParmsData.isUseSDK, UpdateParmsData.networkType, UpdateParmsData.versionType) = saved;
            ApplicationStart.isDebugApp = false;
            // The private static step counter outlives the view, so it is set back to 0 by
            // reflection.
            typeof(ChoiceAppInfoView).GetField("m_intStep", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0);
            Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
            EngineLoop.Reset();
        }
    }

    [Fact]
    public void ShaderFixFindsShadersAgainAndScrollPanelToolsResizeAndRevertTheView()
    {
        TestEnv.Fresh(frameDelta: 0.05f);
        Shader dead = Shader.Find("Spine/Skeleton");
        Object.Destroy(dead);                                           // as when the bundle that brought it is unloaded
        Frames(1);
        // All three materials start on the destroyed shader.
        Material spineMat = new Material(dead), plainMat = new Material(dead), projMat = new Material(dead);
        var root = new GameObject("model");
        GameObject spine = Child(root, "spine");
        spine.AddComponent<Spine.Unity.SkeletonRenderer>();
        var sr = spine.AddComponent<MeshRenderer>();
        sr.sharedMaterial = spineMat;
        var pr = Child(root, "plain").AddComponent<MeshRenderer>();
        pr.sharedMaterial = plainMat;
        root.AddComponent<Projector>().material = projMat;
        root.AddComponent<ShaderFix>();
        Shader live = Shader.Find("Spine/Skeleton");
        Assert.True(live && live != dead);
        Assert.Same(live, spineMat.shader);                             // Spine: the shared material too
        Assert.Same(live, sr.materials[0].shader);
        Assert.Same(live, pr.materials[0].shader);                      // others: their own copies only
        Assert.Same(dead, plainMat.shader);
        Assert.Same(live, projMat.shader);

        var holder = new GameObject("list");
        GameObject pgo = Child(holder, "Panel");
        var panel = pgo.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0, 0, 640, 400);
        pgo.AddComponent<UIScrollView>().contentPivot = UIWidget.Pivot.Left;
        var w = Child(pgo, "content").AddComponent<UIWidget>();
        w.pivot = UIWidget.Pivot.Left; w.width = 1280; w.height = 200;
        // The content's left edge at −320 is the left edge of the 640-wide clip.
        w.transform.localPosition = new Vector3(-320, 0, 0);
        UIScrollView scroll = NxScrollPanelTools.GetUIScrollView(holder);
        // Only the clip region's size changes; its centre stays at 0.
        scroll.SetWindowSize(320, 300);
        Assert.Equal(new Vector4(0, 0, 320, 300), panel.baseClipRegion);
        pgo.transform.localPosition = new Vector3(-500, 0, 0);
        panel.clipOffset = new Vector2(500, 0);
        scroll.RevertPosition();                                        // the content's left edge back at the window's
        // The 320-wide window's left edge is at −160, so the panel moves to +160 and the clip
        // offset to −160: the window keeps its place and the content's edge lands at 160 − 320 =
        // −160.
        Near(new Vector3(160, 0, 0), pgo.transform.localPosition);
        Near(-160f, panel.clipOffset.x);
        EngineLoop.Reset();
    }
}
