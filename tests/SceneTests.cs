/*
 * Tests the scene from example/Scene.cs only through the OSD text that Click returns. Each test
 * clicks one or two buttons, which runs 60 frames of 1/60 s after each click, then looks for exact
 * lines in the box's block or in BoxChild's. The expected numbers carry one decimal, as the stub's
 * Vector3.Format prints them.
 */
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the scripts' static mode flags, run one at a time.
public class SceneTests
{
	/// <summary>
	/// xUnit makes a new SceneTests for each test, so each test starts from a new Scene with
	/// BoxChild at (2, 0, 0) under Box.
	/// </summary>
	readonly Scene scene = new Scene();

	// The OSD's text 60 frames after a click, split into the box's block and BoxChild's.
	string[] Blocks(string label)
	{
		return scene.Click(label).Split("BoxChild Transform Class methods");
	}

	[Fact]
	public void RotateAroundTurnsTheBoxAndCarriesItsChild()
	{
		string[] blocks = Blocks("Rotate Around");
		Assert.Contains("rotation: (0.1, 0.1, 0.1, 1.0)\n", blocks[0]);
		Assert.Contains("eulerAngles: (10.2, 12.8, 12.8)\n", blocks[0]);
		Assert.Contains("position: (1.9, 0.4, -0.4)\n", blocks[1]);
	}

	[Fact]
	public void LerpEasesTheBoxTowardItsTarget()
	{
		Assert.Contains("position: (0.4, -0.4, 0.4)\n", Blocks("lerp animation")[0]);
	}

	[Fact]
	public void DetachChildUnparentsItInPlace()
	{
		Assert.Contains("childCount: 0\n", Blocks("Detach Child")[0]);
		Assert.Null(scene.boxChild.transform.parent);
		// With no parent, the stub's position getter returns localPosition, so this equality shows
		// that the world position was kept in localPosition when the child was detached.
		Assert.Equal(scene.boxChild.transform.position, scene.boxChild.transform.localPosition);
	}

	[Fact]
	public void RotateDegreesTurnsTheBoxAboutItsYAxis()
	{
		string[] blocks = Blocks("Rotate 25 degrees/sec");
		Assert.Contains("eulerAngles: (0.0, 25.0, 0.0)\n", blocks[0]);
		Assert.Contains("position: (1.8, 0.0, -0.8)\n", blocks[1]);
	}

	[Fact]
	public void OSDRebuildsBothBlocksEveryFrame()
	{
		string[] blocks = Blocks("Rotate Around");
		Assert.Equal(2, blocks.Length);
		scene.Frame(null);
		// One more frame after the 60 must give a different child block, so the text is rebuilt
		// and not left over from an earlier frame.
		Assert.NotEqual(blocks[1], scene.text.text.Split("BoxChild Transform Class methods")[1]);
	}

	[Fact]
	public void ASecondButtonStopsTheFirstModeAndPutsTheBoxBack()
	{
		scene.Click("Rotate Around");
		string box = Blocks("lerp animation")[0];
		Assert.Contains("rotation: (0.0, 0.0, 0.0, 1.0)\n", box);
		Assert.Contains("position: (0.4, -0.4, 0.4)\n", box);
	}

	[Fact]
	public void DetachChildActsOnce()
	{
		scene.Click("Detach Child");
		// After the detach, Rotate Around moves the box but the child stays at (2, 0, 0), so it is
		// no longer carried by the box.
		Assert.Contains("position: (2.0, 0.0, 0.0)\n", Blocks("Rotate Around")[1]);
		string[] blocks = Blocks("Detach Child");
		Assert.Contains("childCount: 0\n", blocks[0]);
		Assert.Contains("position: (2.0, 0.0, 0.0)\n", blocks[1]);
	}
}
