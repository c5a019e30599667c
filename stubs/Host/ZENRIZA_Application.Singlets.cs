// Stand-in for the host's internal command that 001_CostEstimateAssist runs (CE_GetSinglets): the singlet of two
// surface rows of a system, built with 009's SingletBuilder from the lens model's values (no tolerances).
using System;
using Alvanor.Iso10110;
using ZENRIZA;
using ZENRIZA.Editors.LDE;

namespace GalviVex.Common.ViewModels
{
    public partial class ZENRIZA_Application
    {
        /// <summary>
        /// CE_GetSinglets: args are the system, the left surface and the right surface.
        /// </summary>
        public object RunInternalCommand(string command, object[] args)
        {
            if (command != "CE_GetSinglets")
            {
                throw new NotSupportedException(command);
            }
            ILensDataEditor lde = ((IOpticalSystem)args[0]).LDE;
            ILDERow left = lde.GetSurfaceAt((int)args[1]);
            lens_entry lens = new lens_entry();
            lens.left_surface = CreateSurface(left, true);
            lens.right_surface = CreateSurface(lde.GetSurfaceAt((int)args[2]), false);
            lens.material = new material_entry();
            lens.material.material_data = new material_data_fields();
            lens.material.material_data.material_type = left.Material;
            lens.material.material_data.thickness = SingletBuilder.createThicknessFields(left.Thickness, null, null);
            singlet_entry singlet = new singlet_entry();
            IOpticalSystem system = (IOpticalSystem)args[0];
            singlet.title_block = SingletBuilder.createTitleBlockFields("S" + args[1] + "-S" + args[2], system.SystemName, "", "", null, "", DateTime.Today, "", "mm", "nm");
            singlet.lens_data = lens;
            return singlet;
        }

        /// <summary>
        /// A left surface with a positive radius is convex, a right one with a negative radius.
        /// </summary>
        private static surface_entry CreateSurface(ILDERow row, bool isLeft)
        {
            bool plano = double.IsInfinity(row.Radius);
            surface_data_fields data = new surface_data_fields();
            data.radius_of_curvature = SingletBuilder.createRadiusOfCurvatureFields(plano ? 0 : Math.Abs(row.Radius), null, null, !plano && (row.Radius > 0) == isLeft, plano);
            data.conic = SingletBuilder.createConicConstantFields(row.Conic, null, null);
            data.clear_diameter = SingletBuilder.createDiameterFields(2 * row.SemiDiameter, null, null);
            data.edge_diameter = SingletBuilder.createDiameterFields(2 * row.MechanicalSemiDiameter, null, null);
            data.coating = SingletBuilder.createCoatingFields(row.Coating);
            data.surface_type = row.Type.ToString();
            surface_entry surface = new surface_entry();
            surface.surface_specification = data;
            return surface;
        }
    }
}
