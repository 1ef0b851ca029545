/*
 * Each test gets a new Example, but Engine.objects and the set of started components are static,
 * so all tests share one scene and InputManager.instance points to the newest manager.
 */
using UnityEngine;
using Xunit;

// One class: the scene is static.
public class Tests
{
	Example game = new();

	[Fact]
	public void Bounce ()
	{
		Engine.Frame(1.25f);
		Assert.Equal(1.05f, game.bouncer.localScale.x, 3);
	}

	[Fact]
	public void Health ()
	{
		game.Shoot(game.atKing, 1);
		// Checks only that the camera has moved off zero, because InputManager.Update halves the
		// shake every frame.
		Assert.Equal((0.5f, true), (game.king.healthBar.localScale.x, InputManager.instance.cam.position.x > 0));
		game.Shoot(game.atKing, 5);
		game.Shoot(game.atUnit, 1);
		// After 5 damage on 1 remaining hp, the test expects hp to stop at 0 rather than go to -4.
		Assert.Equal((0, 0f), (game.king.GetComponent<Health>().currentHP, game.king.healthBar.localScale.x));
		Assert.Empty(InputManager.instance.units);
		Assert.False(game.king || game.unit);
	}

	[Fact]
	public void Impact ()
	{
		GameObject blood = game.Shoot(game.atKing, 1), dust = game.Shoot(game.atWall, 1);
		Assert.Equal((1, "blood", game.atKing.transform.position), (game.king.GetComponent<Health>().currentHP, blood.name, blood.transform.position));
		Assert.Equal(("dust", game.atWall.transform.position), (dust.name, dust.transform.position));
		Assert.DoesNotContain(Engine.objects, o => o.transform.GetComponent<ImpactOnRayCast>());
	}
}
