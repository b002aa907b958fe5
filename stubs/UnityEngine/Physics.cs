// Stand-in for the Unity engine's 2D physics and camera: boxes, gravity, overlaps and raycasts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    // A box of the given size around its object.
    public class Collider2D : Component
    {
        public Vector2 size = new Vector2(1f, 1f);
        public bool isTrigger;

        internal bool Contains(Vector2 point)
        {
            return Math.Abs(point.x - transform.position.x) <= size.x / 2 && Math.Abs(point.y - transform.position.y) <= size.y / 2;
        }

        internal bool Overlaps(Collider2D other)
        {
            return Math.Abs(other.transform.position.x - transform.position.x) < (size.x + other.size.x) / 2
                && Math.Abs(other.transform.position.y - transform.position.y) < (size.y + other.size.y) / 2;
        }
    }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1f;
        public Vector2 velocity;
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0f, -9.81f);
        internal static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        // The hit holds the active collider whose box holds the point.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored here: only the collider box holding origin is hit, unlike
            // Unity, which casts along the direction.
            return new RaycastHit2D { collider = Colliders().FirstOrDefault(c => c.Contains(origin)) };
        }

        static List<Collider2D> Colliders()
        {
            return Engine.Active().Select(go => go.GetComponent<Collider2D>()).Where(c => c != null).ToList();
        }

        // Gravity, then a message to both objects for each overlap that begins.
        internal static void Step()
        {
            foreach (Rigidbody2D body in Engine.Active().Select(go => go.GetComponent<Rigidbody2D>()).Where(b => b != null))
            {
                body.velocity = (Vector3)body.velocity + (Vector3)gravity * (body.gravityScale * Time.deltaTime);
                body.transform.position = body.transform.position + (Vector3)body.velocity * Time.deltaTime;
            }
            foreach ((Collider2D a, Collider2D b) in NewOverlaps(Colliders()))
            {
                Touch(a, b);
                Touch(b, a);
            }
        }

        // Pairs of colliders that overlap now and did not in the last frame.
        static List<(Collider2D, Collider2D)> NewOverlaps(List<Collider2D> colliders)
        {
            List<(Collider2D, Collider2D)> now = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    if (colliders[i].Overlaps(colliders[j]))
                    {
                        now.Add((colliders[i], colliders[j]));
                    }
                }
            }
            List<(Collider2D, Collider2D)> begun = now.Where(pair => !touching.Contains(pair)).ToList();
            touching.Clear();
            touching.UnionWith(now);
            return begun;
        }

        static void Touch(Collider2D self, Collider2D other)
        {
            foreach (Component component in self.gameObject.components.ToList())
            {
                // Messages go to any overlapping pair even when neither has a Rigidbody2D, unlike
                // Unity, which needs a body on at least one of them.
                if (self.isTrigger || other.isTrigger)
                {
                    Engine.Send(component, "OnTriggerEnter2D", other);
                }
                else
                {
                    Engine.Send(component, "OnCollisionEnter2D", new Collision2D { gameObject = other.gameObject });
                }
            }
        }
    }

    // An orthographic camera: orthographicSize world units above and below its centre.
    public class Camera : Component
    {
        public float orthographicSize = 5f;
        /// <summary>
        /// These are fixed at 1280x720 in this stub; in Unity, pixelWidth and pixelHeight are
        /// read-only and follow the actual screen.
        /// </summary>
        public int pixelWidth = 1280;
        public int pixelHeight = 720;

        public static Camera main => Engine.Active().Select(go => go.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        float UnitsPerPixel => 2f * orthographicSize / pixelHeight;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return new Vector3(transform.position.x + (position.x - pixelWidth / 2f) * UnitsPerPixel, transform.position.y + (position.y - pixelHeight / 2f) * UnitsPerPixel, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return new Vector3((position.x - transform.position.x) / UnitsPerPixel + pixelWidth / 2f, (position.y - transform.position.y) / UnitsPerPixel + pixelHeight / 2f, position.z);
        }
    }
}
