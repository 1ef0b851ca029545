/*
 * Builds a scene on the stub engine and fires shots at it. The constructor creates the
 * InputManager first, because its Awake sets the instance that the next line uses. It then adds a
 * unit, a king with a bar and camera shake, a wall without Health and a bouncer, and runs one
 * frame so that Start methods run. Shoot sends OnTriggerEnter to a new ImpactOnRayCast, runs a 0.1
 * s frame and returns the newest object as the impact effect.
 */
using UnityEngine;

// Plays the engine's part.
public class Example
{
	public Unit unit;
	public King king;
	public Collider atUnit, atKing, atWall;
	public Transform bouncer;

	public Example ()
	{
		new GameObject().AddComponent<InputManager>().cam = new GameObject().transform;
		InputManager.instance.units.Add(unit = Body(1, out atUnit).AddComponent<Unit>());
		king = Body(2, out atKing).AddComponent<King>();
		king.healthBar = new GameObject().transform;
		king.GetComponent<Health>().camShakeOnHit = true;
		Body(0, out atWall);
		bouncer = new GameObject().AddComponent<Bounce>().transform;
		Engine.Frame(0);
	}

	GameObject Body (int hp, out Collider col)
	{
		GameObject body = new();
		if (hp > 0)
			body.AddComponent<Health>().hp = hp;
		// Count is read after the collider's own constructor has added it, so each collider gets a
		// position different from those before it.
		col = new GameObject { transform = { parent = body.transform, position = Vector3.one * Engine.objects.Count } }.AddComponent<Collider>();
		return body;
	}

	public GameObject Shoot (Collider col, int damage)
	{
		ImpactOnRayCast shot = new GameObject().AddComponent<ImpactOnRayCast>();
		shot.impactEffectBloody = new GameObject("blood");
		shot.impactEffectNeutral = new GameObject("dust");
		shot.Init(damage);
		shot.gameObject.SendMessage("OnTriggerEnter", col);
		Engine.Frame(0.1f);
		GameObject effect = Engine.objects[^1];
		System.Console.WriteLine($"{effect.name} at {effect.transform.position}, unit {(bool)unit}, king {(bool)king}, bar {king.healthBar.localScale.x}");
		return effect;
	}

	static void Main ()
	{
		Example game = new();
		// The king, with 2 hp, is hit twice.
		foreach (Collider col in new[] { game.atUnit, game.atKing, game.atWall, game.atKing })
			game.Shoot(col, 1);
	}
}
