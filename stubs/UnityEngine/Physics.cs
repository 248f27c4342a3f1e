// Stand-in for Unity's physics: rigidbodies moving by their velocity, sphere and box colliders, contact messages, camera rays.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Only velocity and isKinematic exist: no gravity, mass or drag act, and colliders that touch
    /// are not pushed apart, unlike Unity.
    /// </summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
    }

    public abstract class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        // the nearest point of the collider to p, in the world
        internal abstract Vector3 Closest(Vector3 p);

        internal abstract bool Overlaps(Collider other);

        // how far along +z from origin a ray enters the collider, or null when it misses
        internal abstract float? Entry(Vector3 origin);
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;

        internal float Radius
        {
            get
            {
                Vector3 s = transform.localScale;
                return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            }
        }

        internal override Vector3 Closest(Vector3 p)
        {
            Vector3 c = transform.position, d = p - c;
            float length = d.magnitude;
            return length <= Radius ? p : c + d * (Radius / length);
        }

        internal override bool Overlaps(Collider other) => (other.Closest(transform.position) - transform.position).magnitude < Radius;

        internal override float? Entry(Vector3 origin)
        {
            Vector3 c = transform.position;
            float across = (c.x - origin.x) * (c.x - origin.x) + (c.y - origin.y) * (c.y - origin.y);
            return across > Radius * Radius ? null : c.z - (float)Math.Sqrt(Radius * Radius - across) - origin.z;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);

        /// <summary>
        /// Rotation is ignored: the box stays aligned with the world axes, unlike Unity's
        /// BoxCollider, which turns with its object.
        /// </summary>
        internal Vector3 Half => new Vector3(size.x * transform.localScale.x, size.y * transform.localScale.y, size.z * transform.localScale.z) / 2;

        internal override Vector3 Closest(Vector3 p)
        {
            Vector3 c = transform.position, h = Half;
            return new Vector3(Mathf.Clamp(p.x, c.x - h.x, c.x + h.x), Mathf.Clamp(p.y, c.y - h.y, c.y + h.y), Mathf.Clamp(p.z, c.z - h.z, c.z + h.z));
        }

        internal override bool Overlaps(Collider other)
        {
            if (other is SphereCollider) return other.Overlaps(this);
            BoxCollider b = (BoxCollider)other;
            Vector3 d = b.transform.position - transform.position, h = Half + b.Half;
            return Math.Abs(d.x) < h.x && Math.Abs(d.y) < h.y && Math.Abs(d.z) < h.z;
        }

        internal override float? Entry(Vector3 origin)
        {
            Vector3 c = transform.position, h = Half;
            return Math.Abs(origin.x - c.x) > h.x || Math.Abs(origin.y - c.y) > h.y ? null : c.z - h.z - origin.z;
        }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    // a ray along +z, as the camera casts them
    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Transform transform;
        public float distance;
    }

    /// <summary>
    /// Screen pixels are taken as world x and y with no projection, unlike Unity, whose camera maps
    /// them through its view.
    /// </summary>
    public class Camera : Behaviour
    {
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        // the world point with the same x and y, looking along +z
        public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = new Vector3(position.x, position.y, transform.position.z) };
    }

    public static class Physics
    {
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        // the nearest enabled collider under the ray's point
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            bool found = false;
            foreach (Collider c in Engine.All<Collider>().Where(c => c.enabled))
            {
                float? entry = c.Entry(ray.origin);
                if (entry == null) continue;
                float distance = entry.Value;
                if (distance < 0 || distance > maxDistance || (found && distance >= hitInfo.distance)) continue;
                hitInfo = new RaycastHit { transform = c.transform, distance = distance };
                found = true;
            }
            return found;
        }

        // moves the bodies, then sends the messages of the contacts that begin and of the triggers that end
        internal static void Step(float deltaTime)
        {
            // a kinematic body keeps no velocity
            foreach (Rigidbody rb in Engine.All<Rigidbody>())
                if (rb.isKinematic) rb.velocity = new Vector3(0, 0, 0);
                else rb.transform.position += rb.velocity * deltaTime;
            List<Collider> colliders = Engine.All<Collider>().Where(c => c.enabled).ToList();
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    // A rigidbody counts only on the collider's own object, whereas Unity also
                    // uses one on a parent.
                    if ((a.GetComponent<Rigidbody>() != null || b.GetComponent<Rigidbody>() != null) && a.Overlaps(b)) now.Add((a, b));
                }
            HashSet<(Collider, Collider)> before = touching;
            touching = now;
            foreach (var (a, b) in now)
                if (!before.Contains((a, b))) Contact(a, b, "Enter");
            // Exit goes only to pairs with a trigger: two solid colliders that part get no
            // OnCollisionExit, which Unity sends.
            foreach (var (a, b) in before)
                if (!now.Contains((a, b)) && a && b && (a.isTrigger || b.isTrigger)) Contact(a, b, "Exit");
        }

        static void Contact(Collider a, Collider b, string phase)
        {
            if (a.isTrigger || b.isTrigger)
            {
                a.gameObject.SendMessage("OnTrigger" + phase, b);
                b.gameObject.SendMessage("OnTrigger" + phase, a);
            }
            else
            {
                a.gameObject.SendMessage("OnCollision" + phase, new Collision { gameObject = b.gameObject });
                b.gameObject.SendMessage("OnCollision" + phase, new Collision { gameObject = a.gameObject });
            }
        }
    }
}
