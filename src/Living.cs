/*
 * Holds the state of one placed map object: an id in which, a grid position and target, facing and
 * movement counters, display flags, and a scripted walk of up to 50 direction and step-count
 * pairs. The constructor runs Reset, which creates the coordinate arrays that Set then writes
 * into. Set assigns an id and a position and turns on flags for certain ids. The MoveRoutine
 * overloads load 5, 10 or 15 walk entries.
 */
namespace Cthulhu_Saves_the_World
{
    class Living
    {
        public int which;
        public int[] coordinates;
        public int[] destination;
        public int facing;
        public int moving;
        public int scrollchar;
        public int yoff;
        public int xoff;
        public bool facechar;
        public bool stationery;
        public int intervals;
        public int whichwalkroutine;
        /// <summary>
        /// Field initializers allocate both walk arrays before the constructor body runs, so Reset
        /// can fill all 50 slots. walkroutine[i] pairs with steps[i].
        /// </summary>
        public string[] walkroutine = new string[50];
        public int[] steps = new int[50];
        public int whichsteps;
        public int whichinterval;
        public int whichanimation;
        public int floor;
        public bool walkable;
        public bool constantanimated;
        public bool transparent;
        public Living()
        {
            Reset();
        }
        /// <summary>
        /// Needs coordinates and destination to exist already, which Reset ensures; Set writes into
        /// those arrays rather than replacing them. destination copies the new position so the two
        /// start equal, e.g. Set(44, 3, 7) leaves both at {3, 7}.
        /// </summary>
        public void Set(int who, int coordx, int coordy)
        {
            which = who;
            coordinates[0] = coordx;
            coordinates[1] = coordy;
            destination[0] = coordinates[0];
            destination[1] = coordinates[1];
            facing = 0;
            moving = 0;
            scrollchar = 0;
            // The switch clears facechar and otherwise only sets flags to true, never false, so
            // flags set for an earlier id stay set unless Reset runs between two Set calls on one
            // instance. Ids 45 and 46 don't set stationery but get constantanimated, 44 also gets
            // walkable and transparent, and ids 0, 19, 42, 43, 56, 58, 59, 61 to 63, 65, 66 and
            // any unlisted id change no flag.
            switch (which)
            {
                case 0:
                    break;
                // Ids 18, 20, 41, 47 to 55, 57, 60, 64 and 67 to 70 each set stationery and clear
                // facechar, and nothing more.
                case 18:
                    stationery = true;
                    facechar = false;
                    break;
                case 20:
                    stationery = true;
                    facechar = false;
                    break;
                case 41:
                    stationery = true;
                    facechar = false;
                    break;
                case 44:
                    stationery = true;
                    facechar = false;
                    walkable = true;
                    transparent = true;
                    break;
                case 45:
                    facechar = false;
                    constantanimated = true;
                    break;
                case 46:
                    facechar = false;
                    constantanimated = true;
                    break;
                case 47:
                    stationery = true;
                    facechar = false;
                    break;
                case 48:
                    stationery = true;
                    facechar = false;
                    break;
                case 49:
                    stationery = true;
                    facechar = false;
                    break;
                case 50:
                    stationery = true;
                    facechar = false;
                    break;
                case 51:
                    stationery = true;
                    facechar = false;
                    break;
                case 52:
                    stationery = true;
                    facechar = false;
                    break;
                case 53:
                    stationery = true;
                    facechar = false;
                    break;
                case 54:
                    stationery = true;
                    facechar = false;
                    break;
                case 55:
                    stationery = true;
                    facechar = false;
                    break;
                case 57:
                    stationery = true;
                    facechar = false;
                    break;
                case 60:
                    stationery = true;
                    facechar = false;
                    break;
                case 64:
                    stationery = true;
                    facechar = false;
                    break;
                case 67:
                    stationery = true;
                    facechar = false;
                    break;
                case 68:
                    stationery = true;
                    facechar = false;
                    break;
                case 69:
                    stationery = true;
                    facechar = false;
                    break;
                case 70:
                    stationery = true;
                    facechar = false;
                    break;
                case 19:
                    break;
                case 42:
                    break;
                case 43:
                    break;
                case 56:
                    break;
                case 58:
                    break;
                case 59:
                    break;
                case 61:
                    break;
                case 62:
                    break;
                case 63:
                    break;
                case 65:
                    break;
                case 66:
                    break;
            }
        }
        /// <summary>
        /// Fills only slots 0 to 4, pairing each direction with the step count after it. Slots 5 to
        /// 49 keep whatever Reset or a longer earlier routine left there, so a 5-entry routine
        /// loaded after a 15-entry one still has the old entries 5 to 14 unless Reset runs first.
        /// The counters whichwalkroutine and whichsteps are not touched.
        /// </summary>
        public void MoveRoutine(string adirection, int asteps, string bdirection, int bsteps, string cdirection, int csteps, string ddirection, int dsteps, string edirection, int esteps)
        {
            walkroutine[0] = adirection;
            walkroutine[1] = bdirection;
            walkroutine[2] = cdirection;
            walkroutine[3] = ddirection;
            walkroutine[4] = edirection;
            steps[0] = asteps;
            steps[1] = bsteps;
            steps[2] = csteps;
            steps[3] = dsteps;
            steps[4] = esteps;
        }
        /// <summary>
        /// Works like the five-pair overload but fills slots 0 to 9.
        /// </summary>
        public void MoveRoutine(string adirection, int asteps, string bdirection, int bsteps, string cdirection, int csteps, string ddirection, int dsteps, string edirection, int esteps, string fdirection, int fsteps, string gdirection, int gsteps, string hdirection, int hsteps, string idirection, int isteps, string jdirection, int jsteps)
        {
            walkroutine[0] = adirection;
            walkroutine[1] = bdirection;
            walkroutine[2] = cdirection;
            walkroutine[3] = ddirection;
            walkroutine[4] = edirection;
            walkroutine[5] = fdirection;
            walkroutine[6] = gdirection;
            walkroutine[7] = hdirection;
            walkroutine[8] = idirection;
            walkroutine[9] = jdirection;
            steps[0] = asteps;
            steps[1] = bsteps;
            steps[2] = csteps;
            steps[3] = dsteps;
            steps[4] = esteps;
            steps[5] = fsteps;
            steps[6] = gsteps;
            steps[7] = hsteps;
            steps[8] = isteps;
            steps[9] = jsteps;
        }
        /// <summary>
        /// Fills slots 0 to 14, so these overloads load at most 15 of the 50 slots.
        /// </summary>
        public void MoveRoutine(string adirection, int asteps, string bdirection, int bsteps, string cdirection, int csteps, string ddirection, int dsteps, string edirection, int esteps, string fdirection, int fsteps, string gdirection, int gsteps, string hdirection, int hsteps, string idirection, int isteps, string jdirection, int jsteps, string kdirection, int ksteps, string ldirection, int lsteps, string mdirection, int msteps, string ndirection, int nsteps, string odirection, int osteps)
        {
            walkroutine[0] = adirection;
            walkroutine[1] = bdirection;
            walkroutine[2] = cdirection;
            walkroutine[3] = ddirection;
            walkroutine[4] = edirection;
            walkroutine[5] = fdirection;
            walkroutine[6] = gdirection;
            walkroutine[7] = hdirection;
            walkroutine[8] = idirection;
            walkroutine[9] = jdirection;
            walkroutine[10] = kdirection;
            walkroutine[11] = ldirection;
            walkroutine[12] = mdirection;
            walkroutine[13] = ndirection;
            walkroutine[14] = odirection;
            steps[0] = asteps;
            steps[1] = bsteps;
            steps[2] = csteps;
            steps[3] = dsteps;
            steps[4] = esteps;
            steps[5] = fsteps;
            steps[6] = gsteps;
            steps[7] = hsteps;
            steps[8] = isteps;
            steps[9] = jsteps;
            steps[10] = ksteps;
            steps[11] = lsteps;
            steps[12] = msteps;
            steps[13] = nsteps;
            steps[14] = osteps;
        }
        /// <summary>
        /// Returns the object to its default state. The constructor runs it, and calling it again
        /// lets one instance be reused for a new Set.
        /// </summary>
        public void Reset()
        {
            transparent = false;
            constantanimated = false;
            walkable = false;
            floor = 0;
            whichanimation = 0;
            // 1000 matches none of the ids in Set's switch.
            which = 1000;
            // Each call allocates fresh arrays, so outside code still holding the old coordinates
            // or destination array no longer sees this object's position.
            coordinates = new int[2];
            destination = new int[2];
            coordinates[0] = 0;
            coordinates[1] = 0;
            destination[0] = 0;
            destination[1] = 0;
            facing = 0;
            moving = 0;
            scrollchar = 0;
            facechar = true;
            // Every slot becomes "Repeat" with 0 steps; slots beyond a loaded routine keep this
            // state.
            for (int i = 0; i < 50; i++)
            {
                walkroutine[i] = "Repeat";
                steps[i] = 0;
            }
            intervals = 60;
            whichwalkroutine = 0;
            whichinterval = 0;
            whichsteps = 0;
            stationery = false;
            yoff = 0;
            xoff = 0;
        }
    }
}
