/*
 * Simulates a moored buoy held by a chain and sinker as a vertical 2D line of point masses, steps
 * it forward in fixed time steps, and draws and reports the result. Callers set depth, chain
 * length, masses, areas and wind and water speeds, then call Init_Simulation to place every point
 * at rest at the surface, then call Physics once per step. Each Physics call rebuilds the
 * per-point force arrays in a fixed order (external forces, link tension, sea-bed reaction,
 * friction) and then integrates velocity and position. Point 0 is the buoy, point Links is the
 * sinker and points between are chain joints, all sharing the same parallel arrays. Tension_Max
 * keeps the peak link force across steps until the next Init_Simulation, while the drawing and
 * location getters map metres to pixels from Depth.
 */
using System;
using System.IO;
using System.Drawing;

namespace Mooring_Calculator
{
    /// <summary>
    /// Position_Y is height above the sea bed, so a point is below the bed when Y &lt; 0, in water
    /// when Y &lt; Depth and in air when Y &gt; Depth; the buoy's draft is Depth minus its Y.
    /// </summary>
    public class Chain
    {
        // Constants
        private const int MAX_LINKS = 512;
        /// <summary>
        /// Seconds per Physics call. It also scales gravity, buoyancy and part of the vertical
        /// drag, so changing it changes those forces as well as the integration.
        /// </summary>
        private const float TIME_STEP = (float)0.02;
        /// <summary>
        /// Densities feed the drag formulas directly and the buoyancy formulas as ratios, water to
        /// steel for chain points and water to concrete for the sinker.
        /// </summary>
        public const float DENSITY_AIR = (float)1.2;
        public const float DENSITY_WATER = (float)1027.0;
        public const float DENSITY_CONCRETE = (float)2400.0;
        public const float DENSITY_STEEL = (float)7800.0;
        /// <summary>
        /// Drag multipliers applied after the relative-speed-squared term in Physics_Wind and
        /// Physics_Water, one per body type.
        /// </summary>
        private const float AERODYNAMIC_Buoy = (float)1.0;
        private const float AERODYNAMIC_Chain = (float)0.8;
        private const float AERODYNAMIC_Sinker = (float)1.0;
        private const float HYDRODYNAMIC_Buoy = (float)0.8;
        private const float HYDRODYNAMIC_Chain = (float)0.8;
        private const float HYDRODYNAMIC_Sinker = (float)1.0;
        /// <summary>
        /// Scale the sea-bed reaction into the friction limit; Physics_Friction uses FRICTION_BUOY
        /// for the buoy and for every chain point and FRICTION_SINKER for the sinker.
        /// </summary>
        private const float FRICTION_BUOY = (float)1.0;
        private const float FRICTION_CHAIN = (float)1.0;
        public const float FRICTION_SINKER = (float)1.05;
        /// <summary>
        /// Pixel layout: DISPLAY_MIDDLE is the screen X of horizontal position zero and
        /// DISPLAY_GROUND the sea-bed row. With the 320-pixels-per-Depth scale the surface lands at
        /// 620 - 320 = 300, the same row as DISPLAY_SURFACE.
        /// </summary>
        public const int DISPLAY_MIDDLE = 300;
        public const int DISPLAY_GROUND = 620;
        public const int DISPLAY_SURFACE = 300;

        // Simulation Parameters
        private bool Draw_Simulation;
        /// <summary>
        /// Number of links, so there are Links + 1 points indexed 0..Links; it must stay below
        /// MAX_LINKS because index Links is read and written.
        /// </summary>
        private int Links;
        private float LinkLength;
        /// <summary>
        /// Water depth in metres, which is also the height of the surface above the bed in
        /// Position_Y terms.
        /// </summary>
        private float Depth;
        private float WindSpeed;
        private float WaterSpeed;
        
        // Position, Velocity, Acceleration, Force
        private float[] Position_X = new float[MAX_LINKS];
        /// <summary>
        /// Per-point state, one entry per index 0..Links; Init_Simulation resets all MAX_LINKS
        /// entries, and Physics touches only the first Links + 1.
        /// </summary>
        private float[] Position_Y = new float[MAX_LINKS];
        private float[] Velocity_X = new float[MAX_LINKS];
        private float[] Velocity_Y = new float[MAX_LINKS];
        private float[] Acceleration_X = new float[MAX_LINKS];
        private float[] Acceleration_Y = new float[MAX_LINKS];
        /// <summary>
        /// Filled by Physics_Groups: entry i counts the over-length links between point 0 and point
        /// i.
        /// </summary>
        private int[] Group = new int[MAX_LINKS];
        /// <summary>
        /// Per-point force components, recomputed from zero on every Physics call; Force_Fluid is
        /// vertical drag and Force_Ground the sea-bed reaction.
        /// </summary>
        private float[] Force_Buoyancy = new float[MAX_LINKS];
        private float[] Force_Fluid = new float[MAX_LINKS];
        private float[] Force_Friction = new float[MAX_LINKS];
        private float[] Force_Gravity = new float[MAX_LINKS];
        private float[] Force_Ground = new float[MAX_LINKS];
        private float[] Force_Tension_X = new float[MAX_LINKS];
        private float[] Force_Tension_Y = new float[MAX_LINKS];
        private float[] Force_Wind = new float[MAX_LINKS];
        private float[] Force_Water = new float[MAX_LINKS];
        private float[] Force_Total_X = new float[MAX_LINKS];
        private float[] Force_Total_Y = new float[MAX_LINKS];

        // Buoy Parameters
        private float Buoy_Depth;
        private float Buoy_Mass;
        private float Buoy_Radius;
        /// <summary>
        /// Each buoy property is interpolated between _Min at draft _Start and _Max at draft _End,
        /// and held at those values outside that range.
        /// </summary>
        private float Buoy_Buoyancy;
        private float Buoy_Buoyancy_Start;
        private float Buoy_Buoyancy_End;
        private float Buoy_Buoyancy_Min;
        private float Buoy_Buoyancy_Max;
        private float Buoy_WindArea;
        private float Buoy_WindArea_Start;
        private float Buoy_WindArea_End;
        private float Buoy_WindArea_Min;
        private float Buoy_WindArea_Max;
        private float Buoy_WaterArea;
        private float Buoy_WaterArea_Start;
        private float Buoy_WaterArea_End;
        private float Buoy_WaterArea_Min;
        private float Buoy_WaterArea_Max;
        
        // Chain Parameters
        private float Chain_Mass;
        private float Chain_Area;

        // Sinker Parameters
        private float Sinker_Mass;
        private float Sinker_Area;

        // Tension Parameters
        private float Tension_Max;
        private float Tension_Current;

        // Default Constructor
        public Chain()
        {
            //solution
            Draw_Simulation = false;
            // -1 marks that SetLength has not run; GetChain_Length then returns -1 * 1.0 = -1.
            Links = -1;
            LinkLength = (float)1.0;
            Depth = (float)1.0;
            WindSpeed = (float)0.0;
            WaterSpeed = (float)0.0;
            //buoy
            Buoy_Mass = (float)999.0;
            Buoy_Radius = (float)999.0;
            Buoy_Buoyancy_Start = (float)0.0;
            Buoy_Buoyancy_End = (float)1.0;
            Buoy_Buoyancy_Min = (float)0.0;
            Buoy_Buoyancy_Max = (float)999.0;
            Buoy_WindArea_Start = (float)0.0;
            Buoy_WindArea_End = (float)1.0;
            // Min and Max are reversed here compared with the buoyancy and water-area pairs,
            // matching how SetBuoy_WindArea stores its total.
            Buoy_WindArea_Min = (float)999.0;
            Buoy_WindArea_Max = (float)0.0;
            Buoy_WaterArea_Start = (float)0.0;
            Buoy_WaterArea_End = (float)1.0;
            Buoy_WaterArea_Min = (float)0.0;
            Buoy_WaterArea_Max = (float)999.0;
            //chain
            Chain_Mass = (float)999.0;
            Chain_Area = (float)999.0;
            //sinker
            Sinker_Mass = (float)999.0;
            Sinker_Area = (float)999.0;
            //call init function
            Init_Simulation(false);
        } // Chain

        // Functions
        public void Init_Simulation(bool Draw_State)
        {
            // Set Draw
            Draw_Simulation = Draw_State;
            // Initialise Positions
            Buoy_Depth = (float)0.0;
            // The interpolated buoy values are cleared so the first Physics step recomputes them
            // from a draft of zero.
            Buoy_Buoyancy = (float)0.0;
            Buoy_WindArea = (float)0.0;
            Buoy_WaterArea = (float)0.0;
            // Every point, not only the first Links + 1, starts at horizontal zero at the surface
            // height Depth with no motion. SetDepth must therefore come before this call for the
            // layout to match the new depth.
            for (int i = 0; i < MAX_LINKS; i++)
            {
                Position_X[i] = (float)0.0;
                Position_Y[i] = Depth;
                Velocity_X[i] = (float)0.0;
                Velocity_Y[i] = (float)0.0;
                Acceleration_X[i] = (float)0.0;
                Acceleration_Y[i] = (float)0.0;
            } // for
            // Only the running peak is cleared; Tension_Current is reset inside each
            // Physics_Tension call instead.
            Tension_Max = (float)0.0;

            // Delete Logs
            if (File.Exists("CalcLog.txt"))
                File.Delete("CalcLog.txt");
            // Removes the log files, if present, from the current working directory.
            if (File.Exists("CalcLog_Tension.txt"))
                File.Delete("CalcLog_Tension.txt");
            if (File.Exists("CalcLog_Pull.txt"))
                File.Delete("CalcLog_Pull.txt");
            if (File.Exists("CalcLog_Length.txt"))
                File.Delete("CalcLog_Length.txt");
        } // Init_Simulation

        // --Set--
        public void SetDepth(float NewDepth)
        {
            // Only stores the value; positions already placed keep the old depth until
            // Init_Simulation runs again.
            Depth = NewDepth;
        } // SetDepth

        /// <summary>
        /// Picks a link length by total length band and truncates the link count, so the modelled
        /// chain can be shorter than requested. For example, 7.3 m gives 0.5 m links and (int)14.6
        /// = 14 links (7.0 m), 45 m gives 2 m links and 22 links (44 m), and 100 m gives 5 m links
        /// and 20 links. Zero, negative and NaN lengths fail the first test and return false.
        /// </summary>
        public bool SetLength(float NewLength)
        {
            // Return True For Success
            if (!(NewLength > (float)0.0))
                return (false);
            else if (NewLength < (float)10.0)
            {
                // Lengths under 10 m use half-metre links, so the link count is twice the length.
                LinkLength = (float)0.5;
                Links = (int)((float)2.0 * NewLength);
                return (true);
            } // else
            else if (NewLength < (float)30.0)
            {
                LinkLength = (float)1.0;
                Links = (int)NewLength;
                return (true);
            } // else
            else if (NewLength < (float)60.0)
            {
                LinkLength = (float)2.0;
                Links = (int)(NewLength / (float)2.0);
                return (true);
            } // else
            else
            {
                LinkLength = (float)5.0;
                Links = (int)(NewLength / (float)5.0);
                return (true);
            } // else
        } // SetLength

        /// <summary>
        /// Wind speed in the same units as Velocity_X, since Physics_Wind subtracts the two.
        /// </summary>
        public void SetWindSpeed(float NewWindSpeed)
        {
            WindSpeed = NewWindSpeed;
        } // SetWindSpeed

        public void SetWaterSpeed(float NewWaterSpeed)
        {
            WaterSpeed = NewWaterSpeed;
        } // SetWaterSpeed

        /// <summary>
        /// Buoyancy runs from zero at StartDepth draft up to TotalBuoyancy at EndDepth draft.
        /// Physics_Buoyancy multiplies the value by 9.81, so it is supplied like a mass rather than
        /// a force.
        /// </summary>
        public void SetBuoy_Buoyancy(float StartDepth, float EndDepth, float TotalBuoyancy)
        {
            Buoy_Buoyancy_Min = (float)0.0;
            Buoy_Buoyancy_Max = TotalBuoyancy;
            Buoy_Buoyancy_Start = StartDepth;
            Buoy_Buoyancy_End = EndDepth;
        } // SetBuoy_Buoyancy

        public void SetBuoy_Mass(float NewMass)
        {
            Buoy_Mass = NewMass;
        } // SetBuoy_Mass

        public void SetBuoy_Radius(float NewRadius)
        {
            Buoy_Radius = NewRadius;
        } // SetBuoy_Radius

        /// <summary>
        /// Stores the total as the Min value, so the wind area is the full TotalArea at drafts up
        /// to StartDepth and falls linearly to zero at EndDepth and beyond.
        /// </summary>
        public void SetBuoy_WindArea(float StartDepth, float EndDepth, float TotalArea)
        {
            Buoy_WindArea_Min = TotalArea;
            Buoy_WindArea_Max = (float)0.0;
            Buoy_WindArea_Start = StartDepth;
            Buoy_WindArea_End = EndDepth;
        } // SetBuoy_WindArea

        /// <summary>
        /// Water area is zero at drafts up to StartDepth and rises linearly to TotalArea at
        /// EndDepth and beyond.
        /// </summary>
        public void SetBuoy_WaterArea(float StartDepth, float EndDepth, float TotalArea)
        {
            Buoy_WaterArea_Min = (float)0.0;
            Buoy_WaterArea_Max = TotalArea;
            Buoy_WaterArea_Start = StartDepth;
            Buoy_WaterArea_End = EndDepth;
        } // SetBuoy_WaterArea

        /// <summary>
        /// Treated as mass per metre: get_Mass multiplies it by LinkLength for each chain point.
        /// </summary>
        public void SetChain_Mass(float NewMass)
        {
            Chain_Mass = NewMass;
        } // SetChain_Mass

        /// <summary>
        /// Treated as area per metre: both drag formulas multiply it by LinkLength.
        /// </summary>
        public void SetChain_Area(float TotalArea)
        {
            Chain_Area = TotalArea;
        } // SetChain_Area

        public void SetSinker_Mass(float NewMass)
        {
            Sinker_Mass = NewMass;
        } // SetSinker_Mass

        /// <summary>
        /// Used as a whole area with no length scaling; Physics_Fluid multiplies it by 3 for
        /// vertical drag.
        /// </summary>
        public void SetSinker_Area(float TotalArea)
        {
            Sinker_Area = TotalArea;
        } // SetSinker_Area

        // --Get--
        public float GetBuoy_Mass()
        {
            return Buoy_Mass;
        } // GetBuoy_Mass

        public float GetBuoy_Radius()
        {
            return Buoy_Radius;
        } // GetBuoy_Radius

        public float GetChain_Mass()
        {
            return Chain_Mass;
        } // GetChain_Mass

        public float GetChain_Area()
        {
            return Chain_Area;
        } // GetChain_Area

        public float GetChain_Length()
        {
            // For example, 14 links of 0.5 m give 7.0 m.
            return LinkLength * Links;
        } // GetChain_Length

        public float GetSinker_Mass()
        {
            return Sinker_Mass;
        } // GetSinker_Mass

        /// <summary>
        /// Lists the current distance between each neighbouring pair of points, one value per line;
        /// stretched links show up longer than LinkLength.
        /// </summary>
        public string GetLinkLength()
        {
            string Result = "Link Length (m):";
            for (int i = 0; i < Links; i++)
            {
                float Diff_X = Position_X[i] - Position_X[i + 1];
                float Diff_Y = Position_Y[i] - Position_Y[i + 1];
                float Diff_R = (float)Math.Sqrt(Diff_X * Diff_X + Diff_Y * Diff_Y);
                Result += string.Format("\n{0:0.0}", Diff_R);
            } // for i
            return (Result);
        } // GetLinkLength

        public string GetChainForce_DynamicMax()
        {
            string Result = string.Format("Peak Chain Force (N): {0:0}", Tension_Max);
            // The peak force divided by 1962 is reported as the proof-load figure in tonnes, to
            // one decimal place.
            Result += string.Format("\nMinimum Proof Load (tonne): {0:0.0}", Tension_Max / 1962);
            return (Result);
        } // GetChainForce_DynamicMax

        public string GetChainForce_StaticMax()
        {
            string Result = string.Format("Chain Force (N): {0:0}", Tension_Current);
            return (Result);
        } // GetChainForce_StaticMax

        /// <summary>
        /// The sea bed is drawn on every call; the water-depth guides, chain and sinker are drawn
        /// only after Init_Simulation(true).
        /// </summary>
        public void DrawChain(System.Drawing.Graphics GraphicsObject)
        {
            // Draw Sea Bed
            Pen SeaBed = new Pen(Color.Brown, (float)5.0);
            GraphicsObject.DrawLine(SeaBed, 0, DISPLAY_GROUND, 1200, DISPLAY_GROUND);
            SeaBed.Dispose();

            // Draw Chain of Links
            if (Draw_Simulation == true)
            {
                // Calc Pixels Depth
                float Pixel_PerMeter = ((float)320.0) / Depth;

                // Draw Lines to represent depth range
                // for displaying buoyancy from surface to below buoy
                Pen Guide;
                Guide = new Pen(Color.Blue);
                // Guide lines mark the buoyancy Start and End drafts, measured downward from the
                // surface row.
                int Guide_Y = (int)(DISPLAY_SURFACE + Pixel_PerMeter * Buoy_Buoyancy_Start);
                GraphicsObject.DrawLine(Guide, 0, Guide_Y, 1200, Guide_Y);
                Guide_Y = (int)(DISPLAY_SURFACE + Pixel_PerMeter * Buoy_Buoyancy_End);
                GraphicsObject.DrawLine(Guide, 0, Guide_Y, 1200, Guide_Y);
                Guide.Dispose();

                Pen myPen = new Pen(Color.Red, 2);
                Brush SinkerColour = new SolidBrush(Color.Gray);

                // Screen Y grows downward, so heights are subtracted from the ground row. A
                // segment whose drawing throws OverflowException is skipped and the rest of the
                // chain is still drawn.
                for (int i = 0; i < Links; i++)
                {
                    try
                    {
                        GraphicsObject.DrawLine(myPen,
                            DISPLAY_MIDDLE + Pixel_PerMeter * Position_X[i],
                            DISPLAY_GROUND - Pixel_PerMeter * Position_Y[i],
                            DISPLAY_MIDDLE + Pixel_PerMeter * Position_X[i + 1],
                            DISPLAY_GROUND - Pixel_PerMeter * Position_Y[i + 1]);
                    } // try
                    catch (OverflowException)
                    {
                        // Do Nothing
                    } // catch
                } // for i

                myPen.Dispose();

                // Draw Sinker
                try
                {
                    // A 40 by 20 pixel box centred horizontally on the sinker point, with its
                    // bottom edge 2 pixels below it.
                    GraphicsObject.FillRectangle(SinkerColour,
                        DISPLAY_MIDDLE + Pixel_PerMeter * Position_X[Links] - 20,
                        DISPLAY_GROUND - Pixel_PerMeter * Position_Y[Links] - 18,
                        40, 20);
                } // try
                catch (OverflowException)
                {
                    // Do Nothing
                } // catch
                SinkerColour.Dispose();

            } // if
        } // DrawChain

        /// <summary>
        /// Draft is the depth of the buoy point below the surface; the exceeded message is added
        /// only when draft is strictly greater than MaximumDraft.
        /// </summary>
        public string GetBuoyLocation_String(float MaximumDraft)
        {
            // Draft Capacity Exceeded?
            if (Depth - Position_Y[0] > MaximumDraft)
            {
                return string.Format("Buoy Location: {0:0.0} m\nDraft: {1:0.0} m\nMaximum Draft has been exceeded",
                Position_X[0], Depth - Position_Y[0]);
            }
            else
            {
                return string.Format("Buoy Location: {0:0.0} m\nDraft: {1:0.0} m",
                    Position_X[0], Depth - Position_Y[0]);
            }
        } // GetBuoyLocation_String

        /// <summary>
        /// Before drawing is enabled this returns a fixed column, so the caller gets a position
        /// even with no simulated state.
        /// </summary>
        public int GetBuoyLocation_ScreenX()
        {
            // Default
            if (Draw_Simulation == false)
            {
                return DISPLAY_MIDDLE;
            } // if

            int Buoy_Location;
            float Pixel_PerMeter = ((float)320.0) / Depth;

            Buoy_Location = (int)(DISPLAY_MIDDLE + Pixel_PerMeter * Position_X[0]);

            return (Buoy_Location);
        } // GetBuoyLocation_ScreenX

        public int GetBuoyLocation_ScreenY()
        {
            // Default
            if (Draw_Simulation == false)
            {
                // Fixed default row used when drawing is disabled.
                return 260;
            } // if

            int Buoy_Location; 
            float Pixel_PerMeter = ((float)320.0) / Depth;

            // Uses the same metre-to-pixel mapping as DrawChain, so the result lines up with the
            // drawn buoy.
            Buoy_Location = (int)(DISPLAY_GROUND - Pixel_PerMeter * Position_Y[0]);

            return (Buoy_Location);
        } // GetBuoyLocation_ScreenY

        /// <summary>
        /// Advances the whole system by one TIME_STEP. Forces must be zeroed first because the
        /// buoyancy, wind, water and fluid routines set entries only when a point is in the
        /// matching medium, leaving all other entries at zero.
        /// </summary>
        public void Physics()
        {
            // Set All Forces to Zero
            for (int i = 0; i < Links + 1; i++)
            {
                Force_Buoyancy[i] = (float)0.0;
                Force_Fluid[i] = (float)0.0;
                Force_Friction[i] = (float)0.0;
                Force_Gravity[i] = (float)0.0;
                Force_Ground[i] = (float)0.0;
                Force_Tension_X[i] = (float)0.0;
                Force_Tension_Y[i] = (float)0.0;
                Force_Total_X[i] = (float)0.0;
                Force_Total_Y[i] = (float)0.0;
                Force_Water[i] = (float)0.0;
                Force_Wind[i] = (float)0.0;
            } // for

            // Calculate Physics
            Physics_Gravity();
            // Gravity comes first because Physics_Ground reads Force_Gravity to cancel it.
            Physics_Buoyancy();
            Physics_Wind();
            Physics_Water();
            Physics_Fluid();

            // Apply Vertical Forces to Know Whether Chain is In Tension or Not
            float Force_Y_Total = 0;
            for (int i = 0; i < Links + 1; i++)
            {
                Force_Y_Total = Force_Y_Total + Force_Gravity[i] + Force_Buoyancy[i] + Force_Fluid[i];
            } // for i
            // Order matters: Physics_Tension fills Force_Tension and overwrites Force_Total,
            // Physics_Ground reads both, and Physics_Friction reads Force_Ground and
            // Force_Tension_X.
            Physics_Groups();
            Physics_Tension();
            Physics_Ground();
            Physics_Friction();

            // Sum up Forces
            for (int i = 0; i < Links + 1; i++)
            {
                // The final totals include ground and friction, replacing the external-only totals
                // that Physics_Tension left in these arrays.
                Force_Total_X[i] = Force_Wind[i] + Force_Water[i] + Force_Friction[i] + Force_Tension_X[i];
                Force_Total_Y[i] = Force_Gravity[i] + Force_Buoyancy[i] + Force_Fluid[i] + Force_Ground[i] + Force_Tension_Y[i];
            } // for i

            // Calculate the Linear Position of all Reference Points
            for (int i = 0; i < Links + 1; i++)
            {
                // Semi-implicit Euler: the new velocity is used for the position update. For
                // example, from rest with acceleration -1, velocity becomes -0.02 and height drops
                // by 0.0004 in one step.
                Acceleration_X[i] = Force_Total_X[i] / get_Mass(i);
                Acceleration_Y[i] = Force_Total_Y[i] / get_Mass(i);
                Velocity_X[i] = Velocity_X[i] + Acceleration_X[i] * TIME_STEP;
                Velocity_Y[i] = Velocity_Y[i] + Acceleration_Y[i] * TIME_STEP;
                Position_X[i] = Position_X[i] + Velocity_X[i] * TIME_STEP;
                Position_Y[i] = Position_Y[i] + Velocity_Y[i] * TIME_STEP;
                // Heights are clamped between 1 m below the bed and 10 m above the surface;
                // velocity is left unchanged, so a clamped point can keep pressing on the limit.
                if (Position_Y[i] < (float)-1.0)
                {
                    Position_Y[i] = (float)-1.0;
                } // if
                if (Position_Y[i] > Depth + (float)10.0)
                {
                    Position_Y[i] = Depth + (float)10.0;
                } // if
            } // for i

            // Calculate Other Data
            Buoy_Depth = Depth - Position_Y[0];
        } // Physics

        private void Physics_Gravity()
        {
            for (int i = 0; i < Links + 1; i++)
            {
                // Weight is scaled by TIME_STEP like the other vertical forces; a 100 mass buoy
                // gets 0.02 * 100 * -9.81 = -19.62.
                Force_Gravity[i] = TIME_STEP * get_Mass(i) * ((float)(-9.81));
            } // for i
        } // Physics_Gravity

        private void Physics_Buoyancy()
        {
            // Buoy Depth
            Physics_Buoyancy_Buoy();
            // The buoy's lift depends only on its draft band, not on whether its point is under
            // the surface.
            Force_Buoyancy[0] = TIME_STEP * (Buoy_Buoyancy * (float)(9.81));
            // Chain
            for (int i = 1; i < Links; i++)
            {
                if (Position_Y[i] < Depth)
                {
                    Force_Buoyancy[i] = TIME_STEP * (Chain_Mass * LinkLength * DENSITY_WATER / DENSITY_STEEL * (float)(9.81));
                } // if
            } // for i
            // Sinker
            if (Position_Y[Links] < Depth)
            {
                // The sinker is treated as concrete, so its lift is its weight times 1027 / 2400,
                // about 0.43, further scaled by TIME_STEP.
                Force_Buoyancy[Links] = TIME_STEP * (Sinker_Mass * DENSITY_WATER / DENSITY_CONCRETE * (float)(9.81));
            } // if
        } // Physics_Buoyancy

        /// <summary>
        /// Linear interpolation y = M * draft + C through (Start, Min) and (End, Max). With Start
        /// 0, End 2, Min 0 and Max 500, M is 250 and C is 0, so a draft of 1 gives 250. When Start
        /// equals End, only a draft exactly equal to both reaches the division.
        /// </summary>
        private void Physics_Buoyancy_Buoy()
        {
            // Buoy Depth
            if (Buoy_Depth < Buoy_Buoyancy_Start)
            {
                Buoy_Buoyancy = Buoy_Buoyancy_Min;
            } // if
            else if (Buoy_Depth > Buoy_Buoyancy_End)
            {
                Buoy_Buoyancy = Buoy_Buoyancy_Max;
            } // else
            else
            {
                float FormularM = (Buoy_Buoyancy_Max - Buoy_Buoyancy_Min) / (Buoy_Buoyancy_End - Buoy_Buoyancy_Start);
                float FormularC = Buoy_Buoyancy_Max - (FormularM * Buoy_Buoyancy_End);
                Buoy_Buoyancy = FormularM * Buoy_Depth + FormularC;
            } // else
        } // Physics_Buoyancy_Buoy

        /// <summary>
        /// Drag proportional to relative speed squared, with the sign taken from the relative speed
        /// so it always pushes toward the wind speed. The buoy is always exposed; chain points and
        /// the sinker only when above the surface.
        /// </summary>
        private void Physics_Wind()
        {
            // Buoy Depth
            Physics_Wind_BuoyArea();
            if (WindSpeed - Velocity_X[0] > (float)0.0)
            {
                // With wind 10, a buoy at rest and an area of 2, the force is 0.010 * 100 * 1.2 *
                // 2 * 1.0 = 2.4.
                Force_Wind[0] = (float)0.010 * (WindSpeed - Velocity_X[0]) * (WindSpeed - Velocity_X[0]) * DENSITY_AIR * Buoy_WindArea * AERODYNAMIC_Buoy;
            } // if
            else
            {
                Force_Wind[0] = (float)-0.010 * (WindSpeed - Velocity_X[0]) * (WindSpeed - Velocity_X[0]) * DENSITY_AIR * Buoy_WindArea * AERODYNAMIC_Buoy;
            } // else
            // Chain
            for (int i = 1; i < Links; i++)
            {
                if (Position_Y[i] > Depth)
                {
                    if (WindSpeed - Velocity_X[i] > (float)0.0)
                    {
                        Force_Wind[i] = (float)0.010 * (WindSpeed - Velocity_X[i]) * (WindSpeed - Velocity_X[i]) * DENSITY_AIR * Chain_Area * LinkLength * AERODYNAMIC_Chain;
                    } // if
                    else
                    {
                        Force_Wind[i] = (float)-0.010 * (WindSpeed - Velocity_X[i]) * (WindSpeed - Velocity_X[i]) * DENSITY_AIR * Chain_Area * LinkLength * AERODYNAMIC_Chain;
                    } // else
                } // if
            } // for i
            // Sinker
            if (Position_Y[Links] > Depth)
            {
                if (WindSpeed - Velocity_X[Links] > (float)0.0)
                {
                    Force_Wind[Links] = (float)0.010 * (WindSpeed - Velocity_X[Links]) * (WindSpeed - Velocity_X[Links]) * DENSITY_AIR * Sinker_Area * AERODYNAMIC_Sinker;
                } // if
                else
                {
                    Force_Wind[Links] = (float)-0.010 * (WindSpeed - Velocity_X[Links]) * (WindSpeed - Velocity_X[Links]) * DENSITY_AIR * Sinker_Area * AERODYNAMIC_Sinker;
                } // else
            } // if
        } // Physics_Wind

        /// <summary>
        /// Same interpolation as the buoyancy lookup. With the reversed Min and Max from
        /// SetBuoy_WindArea (Start 0, End 1, total 3), M is -3 and C is 3, so a draft of 0.5
        /// exposes 1.5 and deeper drafts expose nothing.
        /// </summary>
        private void Physics_Wind_BuoyArea()
        {
            // Buoy Depth
            if (Buoy_Depth < Buoy_WindArea_Start)
            {
                Buoy_WindArea = Buoy_WindArea_Min;
            } // if
            else if (Buoy_Depth > Buoy_WindArea_End)
            {
                Buoy_WindArea = Buoy_WindArea_Max;
            } // else
            else
            {
                float FormularM = (Buoy_WindArea_Max - Buoy_WindArea_Min) / (Buoy_WindArea_End - Buoy_WindArea_Start);
                float FormularC = Buoy_WindArea_Max - (FormularM * Buoy_WindArea_End);
                Buoy_WindArea = FormularM * Buoy_Depth + FormularC;
            } // else
        } // Physics_Wind_BuoyArea
        
        /// <summary>
        /// Same signed quadratic drag as Physics_Wind but using water density. The buoy always
        /// receives it; chain points and the sinker only when below the surface.
        /// </summary>
        private void Physics_Water()
        {
            // Buoy Depth
            Physics_Water_BuoyArea();
            if (WaterSpeed - Velocity_X[0] > 0.0)
            {
                // A 1 m/s current on a buoy at rest with a water area of 0.5 gives 0.010 * 1 *
                // 1027 * 0.5 * 0.8 ≈ 4.11.
                Force_Water[0] = (float)0.010 * (WaterSpeed - Velocity_X[0]) * (WaterSpeed - Velocity_X[0]) * DENSITY_WATER * Buoy_WaterArea * HYDRODYNAMIC_Buoy;
            } // if
            else
            {
                Force_Water[0] = (float)-0.010 * (WaterSpeed - Velocity_X[0]) * (WaterSpeed - Velocity_X[0]) * DENSITY_WATER * Buoy_WaterArea * HYDRODYNAMIC_Buoy;
            } // else
            // Chain
            for (int i = 1; i < Links; i++)
            {
                if (Position_Y[i] < Depth)
                {
                    if (WaterSpeed - Velocity_X[i] > (float)0.0)
                    {
                        Force_Water[i] = (float)0.010 * (WaterSpeed - Velocity_X[i]) * (WaterSpeed - Velocity_X[i]) * DENSITY_WATER * Chain_Area * LinkLength * HYDRODYNAMIC_Chain;
                    } // if
                    else
                    {
                        Force_Water[i] = (float)-0.010 * (WaterSpeed - Velocity_X[i]) * (WaterSpeed - Velocity_X[i]) * DENSITY_WATER * Chain_Area * LinkLength * HYDRODYNAMIC_Chain;
                    } // else
                } // if
            } // for i
            // Sinker
            if (Position_Y[Links] < Depth)
            {
                if (WaterSpeed - Velocity_X[Links] > (float)0.0)
                {
                    Force_Water[Links] = (float)0.010 * (WaterSpeed - Velocity_X[Links]) * (WaterSpeed - Velocity_X[Links]) * DENSITY_WATER * Sinker_Area * HYDRODYNAMIC_Sinker;
                } // if
                else
                {
                    Force_Water[Links] = (float)-0.010 * (WaterSpeed - Velocity_X[Links]) * (WaterSpeed - Velocity_X[Links]) * DENSITY_WATER * Sinker_Area * HYDRODYNAMIC_Sinker;
                } // else
            } // if
        } // Physics_Water

        /// <summary>
        /// Interpolates the buoy's underwater side area from draft, rising from Min at Start to Max
        /// at End.
        /// </summary>
        private void Physics_Water_BuoyArea()
        {
            // Buoy Depth
            if (Buoy_Depth < Buoy_WaterArea_Start)
            {
                Buoy_WaterArea = Buoy_WaterArea_Min;
            } // if
            else if (Buoy_Depth > Buoy_WaterArea_End)
            {
                Buoy_WaterArea = Buoy_WaterArea_Max;
            } // else
            else
            {
                float FormularM = (Buoy_WaterArea_Max - Buoy_WaterArea_Min) / (Buoy_WaterArea_End - Buoy_WaterArea_Start);
                float FormularC = Buoy_WaterArea_Max - (FormularM * Buoy_WaterArea_End);
                Buoy_WaterArea = FormularM * Buoy_Depth + FormularC;
            } // else
        } // Physics_Water_BuoyArea

        /// <summary>
        /// Vertical drag on submerged points, always opposing vertical motion. Rising motion is
        /// scaled by -0.020 and sinking by TIME_STEP, which is the same 0.02 magnitude while
        /// TIME_STEP stays 0.02.
        /// </summary>
        private void Physics_Fluid()
        {
            // Buoy
            if (Position_Y[0] < Depth)
            {
                if (Velocity_Y[0] > (float)0.0)
                {
                    // Uses the buoy's circular cross-section π r²; r = 1 and a rise of 0.5 give
                    // 513.5 * 0.25 * 3.14159 * 0.02 ≈ 8.07 downward.
                    Force_Fluid[0] = (float)-0.020 * ((float)513.50 * Velocity_Y[0] * Velocity_Y[0] * (float)3.14159 * Buoy_Radius * Buoy_Radius);
                } // if
                else
                {
                    Force_Fluid[0] = TIME_STEP * ((float)513.50 * Velocity_Y[0] * Velocity_Y[0] * (float)3.14159 * Buoy_Radius * Buoy_Radius);
                } // else
            } // if

            // Chain
            for (int i = 1; i < Links; i++)
            {
                if (Position_Y[i] < Depth)
                {
                    if (Velocity_Y[i] > (float)0.0)
                    {
                        Force_Fluid[i] = (float)-0.020 * ((float)513.50 * Velocity_Y[i] * Velocity_Y[i] * Chain_Area * LinkLength);
                    } // if
                    else
                    {
                        Force_Fluid[i] = TIME_STEP * ((float)513.50 * Velocity_Y[i] * Velocity_Y[i] * Chain_Area * LinkLength);
                    } // else
                } // if
            } // for i

            // Sinker
            if (Position_Y[Links] < Depth)
            {
                if (Velocity_Y[Links] > (float)0.0)
                {
                    // The sinker's vertical drag uses three times its side area.
                    Force_Fluid[Links] = (float)-0.020 * ((float)513.50 * Velocity_Y[Links] * Velocity_Y[Links] * Sinker_Area * 3f);
                } // if
                else
                {
                    Force_Fluid[Links] = TIME_STEP * ((float)513.50 * Velocity_Y[Links] * Velocity_Y[Links] * Sinker_Area * 3f);
                } // else
            } // if
        } // Physics_Fluid

        /// <summary>
        /// For a point below the bed, this adds the force that cancels gravity, buoyancy, fluid
        /// drag and tension and also removes its vertical velocity within one step, since a = F / m
        /// and v += a * TIME_STEP. It acts when the point is still sinking, or otherwise when its
        /// net downward push (Force_Total_Y from Physics_Tension plus tension) is below 0.001. A
        /// point with a net upward push is therefore left free to lift off.
        /// </summary>
        private void Physics_Ground()
        {
            // All Links
            for (int i = 0; i < Links + 1; i++)
            {
                if (Position_Y[i] < (float)0.0)
                {
                    if (Velocity_Y[i] < (float)-0.0010)
                    {
                        Force_Ground[i] = -Force_Gravity[i] - Force_Buoyancy[i] - Force_Fluid[i] - Force_Tension_Y[i] + get_Mass(i) * (-Velocity_Y[i] / TIME_STEP);
                    } // if
                    else
                    {
                        if (Force_Total_Y[i] + Force_Tension_Y[i] < (float)0.0010)
                        {
                            Force_Ground[i] = -Force_Gravity[i] - Force_Buoyancy[i] - Force_Fluid[i] - Force_Tension_Y[i] + get_Mass(i) * (-Velocity_Y[i] / TIME_STEP);
                        } // if
                    } // else
                } // if
            } // for i
        } // Physics_Ground

        /// <summary>
        /// For points below the bed, computes the horizontal force that would cancel wind, current,
        /// tension and horizontal velocity in one step, then limits it by the bed reaction times
        /// the friction coefficient. With a ground force of 10 on the sinker, the limits are ±10.5,
        /// so a needed 15 is cut to 10.5 and the sinker slides.
        /// </summary>
        private void Physics_Friction()
        {
            // All Links
            for (int i = 0; i < Links + 1; i++)
            {
                if (Position_Y[i] < (float)0.0)
                {
                    float Max_Friction;
                    // Chain
                    Max_Friction = -Force_Ground[i] * FRICTION_BUOY;
                    // Buoy
                    if (i == 0)
                    {
                        Max_Friction = -Force_Ground[i] * FRICTION_BUOY;
                    } // if
                    // Sinker
                    if (i == Links)
                    {
                        Max_Friction = -Force_Ground[i] * FRICTION_SINKER;
                    } // if
                    Force_Friction[i] = -Force_Wind[i] - Force_Water[i] - Force_Tension_X[i] + get_Mass(i) * (-Velocity_X[i] / TIME_STEP);
                    if (Force_Friction[i] < Max_Friction)
                    {
                        Force_Friction[i] = Max_Friction;
                    } // if
                    // With a zero ground force both limits are zero, so a point below the bed that
                    // gets no ground force also gets no friction.
                    if (Force_Friction[i] > Math.Abs(Max_Friction))
                    {
                        Force_Friction[i] = Math.Abs(Max_Friction);
                    } // if
                } // if
            } // for i
        } // Physics_Friction

        /// <summary>
        /// Walks from the buoy to the sinker and starts a new group after each link longer than
        /// LinkLength. Distances 1.0, 1.2 and 0.9 with LinkLength 1 give groups 0, 0, 1, 1.
        /// </summary>
        private void Physics_Groups()
        {
            Group[0] = 0;
            for (int i = 1; i < Links + 1; i++)
            {
                float Diff_X = Position_X[i] - Position_X[i - 1];
                float Diff_Y = Position_Y[i] - Position_Y[i - 1];
                float Diff_R = (float)Math.Sqrt((Diff_X * Diff_X) + (Diff_Y * Diff_Y));
                if (Diff_R <= LinkLength * (float)1.0)
                {
                    Group[i] = Group[i - 1];
                } // if
                else
                {
                    Group[i] = Group[i - 1] + 1;
                } // else
            } // for i
        } // Physics_Groups

        /// <summary>
        /// Resolves each link as a rope that only pulls. Both ends are moved forward one step under
        /// their own external forces and compared with where the pair's centre of mass goes. Any
        /// end that strays farther than its share of the link length is pulled back, and the larger
        /// of the two corrections is applied equal and opposite to both points.
        /// </summary>
        public void Physics_Tension()
        {
            // Group Forces
            for (int i = 0; i < Links + 1; i++)
            {
                // Totals here hold external forces only, without ground or friction;
                // Physics_Ground later reads these values.
                Force_Total_X[i] = Force_Water[i] + Force_Wind[i];
                Force_Total_Y[i] = Force_Buoyancy[i] + Force_Fluid[i] + Force_Gravity[i];
                Force_Tension_X[i] = (float)0.0;
                Force_Tension_Y[i] = (float)0.0;
            } // for i
            // Group Tension
            Tension_Current = (float)0.0;
            for (int i = 0; i < Links; i++)
            {
                // Consider Two Links
                float DiffX = Position_X[i] - Position_X[i + 1];
                float DiffY = Position_Y[i] - Position_Y[i + 1];
                float DiffR = (float)Math.Sqrt(DiffX * DiffX + DiffY * DiffY);
                float Theta = (float)Math.Atan2(DiffY, DiffX);

                // Gives A's share of the link as mB / (mA + mB), with B2A the complement, so the
                // two sum to 1. A 100 mass buoy and a 10 mass chain point give 0.091 and 0.909, so
                // the light point sits 0.909 m from the pair's centre on a 1 m link.
                float Mass_Ratio_A2B = (float)1.00 / ((float)1.00 + (get_Mass(i) / get_Mass(i + 1)));
                float Mass_Ratio_B2A = (float)1.00 / ((float)1.00 + (get_Mass(i + 1) / get_Mass(i)));

                // Exact Position
                float Old_A_X = Position_X[i] - (Mass_Ratio_A2B * DiffR * (float)Math.Cos(Theta));
                float Old_A_Y = Position_Y[i] - (Mass_Ratio_A2B * DiffR * (float)Math.Sin(Theta));
                float Old_B_X = Position_X[i + 1] + (Mass_Ratio_B2A * DiffR * (float)Math.Cos(Theta));
                float Old_B_Y = Position_Y[i + 1] + (Mass_Ratio_B2A * DiffR * (float)Math.Sin(Theta));

                // Exact Velocity
                float Old_Velocity_X = (Velocity_X[i] * get_Mass(i) / (get_Mass(i) + get_Mass(i + 1))) + (Velocity_X[i + 1] * get_Mass(i + 1) / (get_Mass(i) + get_Mass(i + 1)));
                float Old_Velocity_Y = (Velocity_Y[i] * get_Mass(i) / (get_Mass(i) + get_Mass(i + 1))) + (Velocity_Y[i + 1] * get_Mass(i + 1) / (get_Mass(i) + get_Mass(i + 1)));

                // Exact Acceleration
                float Old_Acceleration_X = (Force_Total_X[i] + Force_Total_X[i + 1]) / (get_Mass(i) + get_Mass(i + 1));
                float Old_Acceleration_Y = (Force_Total_Y[i] + Force_Total_Y[i + 1]) / (get_Mass(i) + get_Mass(i + 1));

                // Double Integration to Give Old Velocity and Old Position
                Old_Velocity_X = Old_Velocity_X + (Old_Acceleration_X * TIME_STEP);
                Old_Velocity_Y = Old_Velocity_Y + (Old_Acceleration_Y * TIME_STEP);
                Old_A_X = Old_A_X + (Old_Velocity_X * TIME_STEP);
                Old_A_Y = Old_A_Y + (Old_Velocity_Y * TIME_STEP);
                Old_B_X = Old_B_X + (Old_Velocity_X * TIME_STEP);
                Old_B_Y = Old_B_Y + (Old_Velocity_Y * TIME_STEP);

                // Simple Integration
                float New_A_X = Position_X[i] + (Velocity_X[i] * TIME_STEP) + (Force_Total_X[i] * TIME_STEP * TIME_STEP / get_Mass(i));
                float New_A_Y = Position_Y[i] + (Velocity_Y[i] * TIME_STEP) + (Force_Total_Y[i] * TIME_STEP * TIME_STEP / get_Mass(i));
                float New_B_X = Position_X[i + 1] + (Velocity_X[i + 1] * TIME_STEP) + (Force_Total_X[i + 1] * TIME_STEP * TIME_STEP / get_Mass(i + 1));
                float New_B_Y = Position_Y[i + 1] + (Velocity_Y[i + 1] * TIME_STEP) + (Force_Total_Y[i + 1] * TIME_STEP * TIME_STEP / get_Mass(i + 1));

                // Compare Positions
                float Compare_X = New_A_X - Old_A_X;
                float Compare_Y = New_A_Y - Old_A_Y;
                float Compare_R = (float)Math.Sqrt(Compare_X * Compare_X + Compare_Y * Compare_Y);
                float Compare_Theta = (float)Math.Atan2(Compare_Y, Compare_X);

                float Force_A_X = 0;
                float Force_A_Y = 0;
                float Force_A_R = 0;
                // Only an end that is too far from the centre is corrected, so a slack link adds
                // no force. The correction pulls the end back onto the circle of its share radius,
                // and m * offset / TIME_STEP² is the force that produces that shift in one step.
                if (Compare_R >= Mass_Ratio_A2B * LinkLength)
                {
                    float Fixed_A_X = Old_A_X + (Mass_Ratio_A2B * LinkLength * (float)Math.Cos(Compare_Theta));
                    float Fixed_A_Y = Old_A_Y + (Mass_Ratio_A2B * LinkLength * (float)Math.Sin(Compare_Theta));

                    Force_A_X = get_Mass(i) * (Fixed_A_X - New_A_X) / (TIME_STEP * TIME_STEP);
                    Force_A_Y = get_Mass(i) * (Fixed_A_Y - New_A_Y) / (TIME_STEP * TIME_STEP);
                    Force_A_R = (float)Math.Sqrt(Force_A_X * Force_A_X + Force_A_Y * Force_A_Y);
                } // if

                // Compare Positions
                float Compare_2_X = New_B_X - Old_B_X;
                float Compare_2_Y = New_B_Y - Old_B_Y;
                float Compare_2_R = (float)Math.Sqrt(Compare_2_X * Compare_2_X + Compare_2_Y * Compare_2_Y);
                float Compare_2_Theta = (float)Math.Atan2(Compare_2_Y, Compare_2_X);

                float Force_B_X = 0;
                float Force_B_Y = 0;
                float Force_B_R = 0;
                if (Compare_2_R >= Mass_Ratio_B2A * LinkLength)
                {
                    float Fixed_B_X = Old_B_X + (Mass_Ratio_B2A * LinkLength * (float)Math.Cos(Compare_2_Theta));
                    float Fixed_B_Y = Old_B_Y + (Mass_Ratio_B2A * LinkLength * (float)Math.Sin(Compare_2_Theta));

                    Force_B_X = get_Mass(i + 1) * (Fixed_B_X - New_B_X) / (TIME_STEP * TIME_STEP);
                    Force_B_Y = get_Mass(i + 1) * (Fixed_B_Y - New_B_Y) / (TIME_STEP * TIME_STEP);
                    Force_B_R = (float)Math.Sqrt(Force_B_X * Force_B_X + Force_B_Y * Force_B_Y);
                } // if

                // Use Larger Force for New Force
                if (Force_A_R > Force_B_R)
                {
                    Force_Tension_X[i] = Force_Tension_X[i] + Force_A_X;
                    Force_Tension_Y[i] = Force_Tension_Y[i] + Force_A_Y;
                    Force_Tension_X[i + 1] = Force_Tension_X[i + 1] + (-Force_A_X);
                    Force_Tension_Y[i + 1] = Force_Tension_Y[i + 1] + (-Force_A_Y);
                    if (Force_A_R > Tension_Current)
                    {
                        Tension_Current = Force_A_R;
                    } // if
                    if (Force_A_R > Tension_Max)
                    {
                        Tension_Max = Force_A_R;
                    } // if
                } // if
                else
                {
                    Force_Tension_X[i] = Force_Tension_X[i] + (-Force_B_X);
                    Force_Tension_Y[i] = Force_Tension_Y[i] + (-Force_B_Y);
                    Force_Tension_X[i + 1] = Force_Tension_X[i + 1] + Force_B_X;
                    Force_Tension_Y[i + 1] = Force_Tension_Y[i + 1] + Force_B_Y;
                    if (Force_B_R > Tension_Current)
                    {
                        Tension_Current = Force_B_R;
                    } // if
                    if (Force_B_R > Tension_Max)
                    {
                        Tension_Max = Force_B_R;
                    } // if
                } // else

            } // for i
        } // Physics_Tension

        /// <summary>
        /// Index 0 is the buoy and index Links the sinker; every other point carries one link of
        /// chain, for example 10 per metre on 2 m links gives 20.
        /// </summary>
        private float get_Mass(int index)
        {
            if (index == 0)
                return (Buoy_Mass);
            if (index == Links)
                return (Sinker_Mass);
            return (LinkLength * Chain_Mass);
        } // get_Mass

        public static float Convert_KTStoMPS(float Knots)
        {
            // 463/900 is 1852 m per 3600 s, the knot in metres per second, so 10 knots gives about
            // 5.14 m/s.
            return (Knots * (float)463.0 / (float)900.0);
        } // Convert_KTStoMPS

    } // class
} // namespace
