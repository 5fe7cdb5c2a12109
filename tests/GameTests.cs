/*
 * Rebuilds the level before each test and resets the static flags and ball state, which would
 * otherwise carry over; tests then call scripts, send touches and run 0.02-second frames.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class GameTests {
	public GameTests() {
		Level();
		creatingCube.boosterforce = creatingCube.balldead = lifeobjtime.countlife = lifeobjtime.templife = false;
		body.velocity = new Vector3(1, 5, 2);
		// x = 3 lets FlyingenemyHurtsTheBall check that the hurt effect is placed at the ball's x.
		ball.transform.position.x = 3;
	}
	GameObject Hurt => GameObject.Find("hurteffect(Clone)");

	[Fact]
	public void CoinSoundsDoNotCutEachOtherOff() {
		coins.CoinSnd();
		coins.CoinSnd();
		Assert.Equal(new[] { coins.coinSound, coins.coinSound }, coins.audio.started);
	}

	[Fact]
	public void CoinAndBoosterSoundsBothPlay() {
		sounds.BoosterCoinSnd();
		sounds.CoinSnd();
		Assert.Equal(new[] { sounds.boosterSound, sounds.coinSound }, sounds.audio.started);
	}

	[Theory, InlineData(0, 6), InlineData(5, 15)]
	public void EnemyrotationSpinsAboutX(float rspeed, float angle) {
		spinX.rspeed = rspeed;
		// Three frames must give 6 degrees at rspeed 0 and 15 at rspeed 5, that is 2 and 5 per
		// frame.
		Frames(3);
		Assert.Equal(new Vector3(angle, 0, 0), spinX.transform.eulerAngles);
	}

	[Fact]
	public void Enemyrotate2SpinsAboutZ() {
		spinZ.rspeed = 5;
		Frames(3);
		Assert.Equal(new Vector3(0, 0, 6), spinZ.transform.eulerAngles);
	}

	[Fact]
	public void FlyingenemyPatrolsUnlessStaticAndFallsOut() {
		Transform e = fly.transform;
		e.position.x = 4.97f;
		Frames(2);
		Assert.Equal(180, e.eulerAngles.y);
		Assert.Equal(4.97f, e.position.x, 3);
		e.position.x = -4.97f;
		Frames(2);
		Assert.Equal(0, e.eulerAngles.y);
		Assert.Equal(-4.97f, e.position.x, 3);
		fly.staticenemy = true;
		e.position.y = -101;
		Frames(1);
		Assert.Equal(-4.97f, e.position.x, 3);
		Assert.False(fly.gameObject.activeSelf);
	}

	[Fact]
	public void FlyingenemyHurtsTheBall() {
		Touch(fly, ball);
		Assert.Equal(new Vector3(1, -1.8f, 2), body.velocity);
		Assert.Equal(3, Hurt.transform.position.x);
		// At 0.02 seconds a frame the effect must outlast 45 frames (0.9 s) and be gone by 51
		// (1.02 s).
		Frames(45);
		Assert.NotNull(Hurt);
		Frames(6);
		Assert.Null(Hurt);
	}

	[Fact]
	public void FlyingenemynewRisesUntilTheBallTouchesIt() {
		Frames(1);
		float y = rise.transform.position.y;
		Assert.InRange(y, 0.04f, 0.1f);
		Touch(rise, fly.gameObject.AddComponent<Collider>());
		// A touch by a non-ball collider must not stop the rise, so y doubles by the second frame.
		Frames(1);
		Assert.Equal(2 * y, y = rise.transform.position.y);
		Touch(rise, ball);
		Frames(1);
		Assert.Equal(y, rise.transform.position.y);
		Assert.Equal(-175, body.velocity.y, 3);
		Assert.True(creatingCube.balldead && Hurt != null);
	}

	[Fact]
	public void BoostedBallPassesBothEnemiesUnhurt() {
		creatingCube.boosterforce = true;
		Touch(fly, ball);
		Touch(rise, ball);
		Assert.Equal(new Vector3(1, 5, 2), body.velocity);
		Assert.False(Hurt != null || creatingCube.balldead);
	}

	[Fact]
	public void OnlyTheBallTakesTheLife() {
		// One frame runs every Start, so ballcollision has stored and hidden Llifeeffect before
		// any touch.
		Frames(1);
		Touch(life, fly.gameObject.AddComponent<Collider>());
		Assert.False(ballcollision.Llifeeffect.activeSelf || !life.gameObject.activeSelf || lifeobjtime.templife);
		Touch(life, ball);
		Assert.True(ballcollision.Llifeeffect.activeSelf && !life.gameObject.activeSelf && lifeobjtime.countlife && lifeobjtime.templife);
	}

	[Fact]
	public void ExtraLifeLastsTwentySeconds() {
		Frames(1);
		Touch(life, ball);
		// The life is touched again though deactivated; this pickup at 10 s restarts the count, so
		// templife holds 19.8 s later and ends by 20.2 s.
		Frames(500);
		Touch(life, ball);
		Frames(990);
		Assert.True(lifeobjtime.templife);
		Frames(20);
		Assert.False(lifeobjtime.templife || ballcollision.Llifeeffect.activeSelf);
	}

	[Fact]
	public void LoadingFitsTexturesAndLoadsTheLevel() {
		Loading();
		// 26 frames are 0.52 s of game time for the loader to fit both textures and request
		// level1.
		Frames(26);
		Assert.Equal(new Rect(0, 0, 424.2f, 198.75f), title.pixelInset);
		Assert.Equal(new Rect(0, 0, 210, 99.375f), load.pixelInset);
		Assert.Equal("level1", Application.loadedLevelName);
	}
}
