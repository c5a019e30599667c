/*
 * Declares a managed view of the native Direct3D 9 device COM interface, so code holding a device
 * pointer can call its methods through runtime interop. The interface is imported with IUnknown
 * layout, so each method is dispatched by its position in the vtable. The order of members below
 * is therefore the contract and must not change, and the 9Ex methods at the end occupy the slots
 * that follow the base ones. Native structs, arrays and interface pointers cross as raw IntPtr
 * values, and Direct3D enum arguments cross as plain uint, so callers handle all layout, pinning
 * and reference counting themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace hoops_base
{
	/// <summary>
	/// The Guid is the IID the runtime uses when casting a COM object to this interface.
	/// InterfaceIsIUnknown places the first declared member directly after QueryInterface, AddRef
	/// and Release, with no IDispatch slots in between.
	/// </summary>
	[Guid("D0223B96-BF7A-43fd-92BD-A43B0D82B9EB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IDirect3DDevice9
	{
		/// <summary>
		/// This member keeps PreserveSig, so device-state codes such as a lost device come
		/// back as the int value. Most other members lack it, so a failing HRESULT from them
		/// surfaces as a COMException instead.
		/// </summary>
		[PreserveSig] int TestCooperativeLevel();
		/// <summary>
		/// PreserveSig lets the native unsigned return value come back unchanged instead of being
		/// read as an HRESULT; the other PreserveSig members returning uint, int or float work the
		/// same way.
		/// </summary>
		[PreserveSig] uint GetAvailableTextureMem();
		int EvictManagedResources();
		/// <summary>
		/// The out IntPtr receives a raw interface pointer that the runtime does not wrap, so the
		/// reference is never released automatically and the caller must call Marshal.Release when
		/// done. This holds for every out IntPtr in this interface, since each one returns a COM
		/// object.
		/// </summary>
		int GetDirect3D(out IntPtr ppD3D9);
		/// <summary>
		/// Output structures are passed as IntPtr, so the caller must supply unmanaged memory at
		/// least as large as the native struct for the device to fill in; IntPtr.Zero passes a
		/// native null pointer.
		/// </summary>
		int GetDeviceCaps(IntPtr pCaps);
		int GetDisplayMode(uint iSwapChain, IntPtr pMode);
		int GetCreationParameters(IntPtr pParameters);
		int SetCursorProperties(uint XHotSpot, uint YHotSpot, IntPtr pCursorBitmap);
		/// <summary>
		/// Void PreserveSig members such as this one and the gamma ramp pair have no return value,
		/// so nothing comes back to managed code to check.
		/// </summary>
		[PreserveSig] void SetCursorPosition(int X, int Y, uint Flags);
		/// <summary>
		/// bShow is a Win32 BOOL carried as a 4-byte int, where 0 means false and any nonzero value
		/// means true. The same mapping applies to bEnableDialogs, Lockable, Discard, Enable and
		/// bSoftware below.
		/// </summary>
		[PreserveSig] int ShowCursor(int bShow);
		int CreateAdditionalSwapChain(IntPtr pPresentationParameters, out IntPtr pSwapChain);
		int GetSwapChain(uint iSwapChain, out IntPtr pSwapChain);
		[PreserveSig] uint GetNumberOfSwapChains();
		int Reset(IntPtr pPresentationParameters);
		/// <summary>
		/// The rectangle, window and region arguments are raw pointers or handles; passing
		/// IntPtr.Zero for all four sends null for each, which presents the whole back buffer to
		/// the device window.
		/// </summary>
		int Present(IntPtr pSourceRect, IntPtr pDestRect, IntPtr hDestWindowOverride, IntPtr pDirtyRegion);
		int GetBackBuffer(uint iSwapChain, uint iBackBuffer, uint Type, out IntPtr ppBackBuffer);
		int GetRasterStatus(uint iSwapChain, IntPtr pRasterStatus);
		int SetDialogBoxMode(int bEnableDialogs);
		[PreserveSig] void SetGammaRamp(uint iSwapChain, uint Flags, IntPtr pRamp);
		[PreserveSig] void GetGammaRamp(uint iSwapChain, IntPtr pRamp);
		/// <summary>
		/// Format and Pool take the numeric value of the Direct3D enum named in the trailing note.
		/// No managed enum type constrains them, so any 32-bit value goes through unchecked to the
		/// device.
		/// </summary>
		int CreateTexture(uint Width, uint Height, uint Levels, uint Usage, uint Format, uint Pool, // D3DFORMAT Format, D3DPOOL Pool,
						   out IntPtr ppTexture, IntPtr pSharedHandle);

		int CreateVolumeTexture(uint Width, uint Height,
								uint Depth, uint Levels, uint Usage, uint Format, //D3DFORMAT Format,
								uint Pool, //D3DPOOL Pool,
								out IntPtr ppVolumeTexture, IntPtr pSharedHandle);

		int CreateCubeTexture(uint EdgeLength, uint Levels, uint Usage, uint Format, // D3DFORMAT Format,
							   uint Pool, //D3DPOOL Pool,
							  out IntPtr ppCubeTexture, IntPtr pSharedHandle);

		/// <summary>
		/// Length is the buffer size in bytes, so 1000 vertices of a 24-byte layout need a Length
		/// of 24000.
		/// </summary>
		int CreateVertexBuffer(uint Length, uint Usage, uint FVF,
								uint Pool, //D3DPOOL Pool,
							   out IntPtr ppVertexBuffer, IntPtr pSharedHandle);

		int CreateIndexBuffer(uint Length, uint Usage, uint Format, //D3DFORMAT Format,
							   uint Pool,//D3DPOOL Pool,
							  out IntPtr ppIndexBuffer, IntPtr pSharedHandle);
		int CreateRenderTarget(uint Width, uint Height,
								uint Format, //D3DFORMAT Format,
								uint MultiSample, //D3DMULTISAMPLE_TYPE MultiSample,
								uint MultisampleQuality,
								int Lockable,
								out IntPtr ppSurface, IntPtr pSharedHandle);

		int CreateDepthStencilSurface(uint Width, uint Height, uint Format, // D3DFORMAT Format,
										uint MultiSample, //D3DMULTISAMPLE_TYPE MultiSample,
									   uint MultisampleQuality, int Discard,
									   out IntPtr ppSurface, IntPtr pSharedHandle);

		int UpdateSurface(IntPtr pSourceSurface, IntPtr pSourceRect,
						   IntPtr pDestinationSurface, IntPtr pDestPoint);
		int UpdateTexture(IntPtr pSourceTexture, IntPtr pDestinationTexture);
		int GetRenderTargetData(IntPtr pRenderTarget, IntPtr pDestSurface);
		int GetFrontBufferData(uint iSwapChain, IntPtr pDestSurface);
		int StretchRect(IntPtr pSourceSurface, IntPtr pSourceRect, IntPtr pDestSurface, IntPtr pDestRect, uint Filter); // D3DTEXTUREFILTERTYPE Filter
		int ColorFill(IntPtr pSurface, IntPtr pRect, uint color);
		int CreateOffscreenPlainSurface(uint Width, uint Height, uint Format, // D3DFORMAT Format,
										 uint Pool, //D3DPOOL Pool,
									   out IntPtr ppSurface, IntPtr pSharedHandle);
		int SetRenderTarget(uint RenderTargetIndex, IntPtr pRenderTarget);
		int GetRenderTarget(uint RenderTargetIndex, out IntPtr ppRenderTarget);
		int SetDepthStencilSurface(IntPtr pNewZStencil);
		int GetDepthStencilSurface(out IntPtr ppZStencilSurface);
		int BeginScene();
		int EndScene();
		/// <summary>
		/// Count is the number of rectangles stored at pRects. Color is a packed 32-bit color, and
		/// Z is the depth value written when Flags selects the depth buffer.
		/// </summary>
		int Clear(uint Count, IntPtr pRects, uint Flags, uint Color, float Z, uint Stencil);
		int SetTransform(uint State, IntPtr pMatrix); // D3DTRANSFORMSTATETYPE State, D3DMATRIX* pMatrix
		int GetTransform(uint State, IntPtr pMatrix); // D3DTRANSFORMSTATETYPE State, D3DMATRIX* pMatrix
		int MultiplyTransform(uint State, IntPtr pMatrix); // D3DTRANSFORMSTATETYPE State, CONST D3DMATRIX*
		int SetViewport(IntPtr pViewport); // CONST D3DVIEWPORT9
		int GetViewport(IntPtr pViewport); // D3DVIEWPORT9
		int SetMaterial(IntPtr pMaterial); // CONST D3DMATERIAL9
		int GetMaterial(IntPtr pMaterial); // D3DMATERIAL9
		int SetLight(uint Index, IntPtr light); // CONST D3DLIGHT9
		int GetLight(uint Index, IntPtr light); // D3DLIGHT9
		int LightEnable(uint Index, int Enable);
		int GetLightEnable(uint Index, IntPtr pEnable);
		int SetClipPlane(uint Index, IntPtr pPlane);
		int GetClipPlane(uint Index, IntPtr pPlane);
		/// <summary>
		/// State and Value are raw 32-bit numbers, so a float-valued state has to be passed as the
		/// bit pattern of the float, for instance via BitConverter, because the parameter is uint.
		/// </summary>
		int SetRenderState(uint State, uint Value); // D3DRENDERSTATETYPE
		/// <summary>
		/// pValue must point to a 4-byte location that receives the state's value.
		/// </summary>
		int GetRenderState(uint State, IntPtr pValue); // D3DRENDERSTATETYPE
		int CreateStateBlock(uint Type, out IntPtr ppSB); // D3DSTATEBLOCKTYPE 
		int BeginStateBlock();
		int EndStateBlock(out IntPtr ppSB); // IDirect3DStateBlock9
		int SetClipStatus(IntPtr pClipStatus); // CONST D3DCLIPSTATUS9
		int GetClipStatus(IntPtr pClipStatus); // D3DCLIPSTATUS9
		int GetTexture(uint Stage, out IntPtr ppTexture);
		int SetTexture(uint Stage, IntPtr pTexture);
		int GetTextureStageState(uint Stage, uint Type, IntPtr pValue); // D3DTEXTURESTAGESTATETYPE
		int SetTextureStageState(uint Stage, uint Type, uint Value); // D3DTEXTURESTAGESTATETYPE
		int GetSamplerState(uint Sampler, uint Type, IntPtr pValue); // D3DSAMPLERSTATETYPE
		int SetSamplerState(uint Sampler, uint Type, uint Value); // D3DSAMPLERSTATETYPE
		int ValidateDevice(IntPtr pNumPasses);
		int SetPaletteEntries(uint PaletteNumber, IntPtr pEntries); // CONST PALETTEENTRY
		int GetPaletteEntries(uint PaletteNumber, IntPtr pEntries); // PALETTEENTRY
		int SetCurrentTexturePalette(uint PaletteNumber);
		int GetCurrentTexturePalette(IntPtr PaletteNumber);
		int SetScissorRect(IntPtr pRect); // CONST RECT*
		int GetScissorRect(IntPtr pRect); // RECT
		int SetSoftwareVertexProcessing(int bSoftware);
		[PreserveSig] int GetSoftwareVertexProcessing();
		int SetNPatchMode(float nSegments);
		[PreserveSig] float GetNPatchMode();
		int DrawPrimitive(uint PrimitiveType, uint StartVertex, uint PrimitiveCount); // D3DPRIMITIVETYPE
		/// <summary>
		/// y takes the D3DPRIMITIVETYPE value. BaseVertexIndex is signed and is added to every
		/// index read from the bound index buffer: index 5 with a BaseVertexIndex of 100 fetches
		/// vertex 105, and a negative base shifts the lookup backward.
		/// </summary>
		int DrawIndexedPrimitive( // D3DPRIMITIVETYPE
			  uint y,
			  int BaseVertexIndex,
			  uint MinVertexIndex,
			  uint NumVertices,
			  uint startIndex,
			  uint primCount
		);
		/// <summary>
		/// Vertex data is read straight from caller memory at pVertexStreamZeroData, which must
		/// stay pinned for the call. The stride is the number of bytes per vertex: three floats of
		/// position plus a 4-byte color gives 16.
		/// </summary>
		int DrawPrimitiveUP(uint PrimitiveType, // D3DPRIMITIVETYPE
			  uint PrimitiveCount,
			  IntPtr pVertexStreamZeroData,
			  uint VertexStreamZeroStride
		);
		int DrawIndexedPrimitiveUP(
			  uint PrimitiveType, // D3DPRIMITIVETYPE
			  uint MinVertexIndex,
			  uint NumVertices,
			  uint PrimitiveCount,
			  IntPtr pIndexData,
			  uint IndexDataFormat, // D3DFORMAT
			  IntPtr pVertexStreamZeroData,
			  uint VertexStreamZeroStride
		);
		int ProcessVertices(uint SrcStartIndex,
			  uint DestIndex,
			  uint VertexCount,
			  // IDirect3DVertexBuffer9*
			  IntPtr pDestBuffer,
			  // IDirect3DVertexDeclaration9 *
			  IntPtr pVertexDecl,
			  uint Flags  // DWORD
		);
		int CreateVertexDeclaration(// CONST D3DVERTEXELEMENT9
									IntPtr pVertexElements,
									out IntPtr ppDecl
		); //OUT IDirect3DVertexDeclaration9
		int SetVertexDeclaration(IntPtr pDecl); // IDirect3DVertexDeclaration9
		int GetVertexDeclaration(
			out IntPtr ppDecl
		); //OUT IDirect3DVertexDeclaration9
		int SetFVF(uint FVF);
		int GetFVF(IntPtr pFVF);
		int CreateVertexShader(IntPtr pFunction, // CONST DWORD*
								out IntPtr ppShader); // IDirect3DVertexShader9 
		int SetVertexShader(IntPtr pShader); // IDirect3DVertexShader9
		int GetVertexShader(
			out IntPtr ppShader  //IDirect3DVertexShader9 
		);
		/// <summary>
		/// Vector4fCount counts four-float registers, not single floats, so pantData must hold four
		/// times that many values. Loading a 4x4 matrix takes a Vector4fCount of 4, which is 16
		/// floats or 64 bytes, starting at StartRegister.
		/// </summary>
		int SetVertexShaderantF(uint StartRegister,
							   IntPtr pantData, // CONST float*
							   uint Vector4fCount);
		int GetVertexShaderantF(uint StartRegister, IntPtr pantData, // float*
								uint Vector4fCount);
		int SetVertexShaderantI(uint StartRegister, IntPtr pantData, //CONST int*
							   uint Vector4iCount);
		int GetVertexShaderantI(uint StartRegister, IntPtr pantData, // int*
								uint Vector4iCount);
		/// <summary>
		/// BoolCount counts single 4-byte BOOL values, unlike the vector counts used by the float
		/// and int variants.
		/// </summary>
		int SetVertexShaderantB(uint StartRegister, IntPtr pantData, // CONST BOOL*
							   uint BoolCount);
		int GetVertexShaderantB(uint StartRegister, IntPtr pantData, // BOOL*
							   uint BoolCount);
		/// <summary>
		/// OffsetInBytes and Stride are both in bytes, so with a 16-byte stride the n-th vertex
		/// starts at OffsetInBytes + 16 * n.
		/// </summary>
		int SetStreamSource(uint StreamNumber, // IDirect3DVertexBuffer9
						   IntPtr pStreamData, uint OffsetInBytes, uint Stride);
		/// <summary>
		/// Unlike ppStreamData, the offset and stride outputs are caller-supplied pointers to
		/// 4-byte UINTs.
		/// </summary>
		int GetStreamSource(uint StreamNumber, // IDirect3DVertexBuffer9
							out IntPtr ppStreamData,
							IntPtr pOffsetInBytes, // UINT*
							IntPtr pStride // UINT* pStride
		);
		int SetStreamSourceFreq(uint StreamNumber, uint Setting);
		int GetStreamSourceFreq(uint StreamNumber, IntPtr pSetting); // UINT* 
		int SetIndices(IntPtr pIndexData); // IDirect3DIndexBuffer9
		int GetIndices(out IntPtr ppIndexData); // IDirect3DIndexBuffer9
		int CreatePixelShader(IntPtr pFunction, // CONST DWORD* 
							   out IntPtr ppShader); // IDirect3DPixelShader9 
		int SetPixelShader(IntPtr pShader); // IDirect3DPixelShader9
		int GetPixelShader(out IntPtr ppShader); // IDirect3DPixelShader9
		/// <summary>
		/// Registers are counted the same way as in the vertex shader variants above, with each
		/// Vector4fCount unit covering four floats.
		/// </summary>
		int SetPixelShaderantF(uint StartRegister,
							   IntPtr pantData, // const float
							   uint Vector4fCount);
		int GetPixelShaderantF(uint StartRegister, IntPtr pantData, //float*
							   uint Vector4fCount);
		int SetPixelShaderantI(uint StartRegister, IntPtr pantData, // CONST int*
							   uint Vector4iCount);
		int GetPixelShaderantI(uint StartRegister, IntPtr pantData, // int*
							   uint Vector4iCount);
		int SetPixelShaderantB(uint StartRegister, IntPtr pantData, //CONST BOOL*
							   uint BoolCount);
		int GetPixelShaderantB(uint StartRegister, IntPtr pantData, // BOOL*
							   uint BoolCount);
		int DrawRectPatch(uint Handle,
			IntPtr pNumSegs, // CONST float*
			IntPtr pRectPatchInfo // CONST D3DRECTPATCH_INFO*
		);
		int DrawTriPatch(uint Handle, IntPtr pNumSegs, // CONST float*
						  IntPtr pTriPatchInfo // CONST D3DTRIPATCH_INFO*
		);
		int DeletePatch(uint Handle);
		/// <summary>
		/// The members after CreateQuery are reached at vtable slots beyond it, so calling them
		/// needs an object whose vtable extends that far. Like the rest of the interface, their
		/// order has to match the native layout.
		/// </summary>
		int CreateQuery(//D3DQUERYTYPE
						uint Type, out IntPtr ppQuery); // IDirect3DQuery9

		////////////////////////////////
		// Direct 3D 9Ex functions
		///////////////////////////////
		int SetConvolutionMonoKernel(uint width, uint height, IntPtr rows, IntPtr columns);
		/// <summary>
		/// Xoffset and Yoffset are signed, so destination rectangles can be shifted left or up as
		/// well as right or down.
		/// </summary>
		int ComposeRects(IntPtr pSrc, IntPtr pDst,
						 IntPtr pSrcRectDescs, uint NumRects, IntPtr pDstRectDescs,
						 uint Operation, int Xoffset, int Yoffset);
		/// <summary>
		/// Takes the same four pointers as Present, plus dwFlags as a raw bitmask of present flags.
		/// </summary>
		int PresentEx(IntPtr pSourceRect, IntPtr pDestRect, IntPtr hDestWindowOverride, IntPtr pDirtyRegion, uint dwFlags);
		int GetGPUThreadPriority(IntPtr pPriority);
		/// <summary>
		/// Priority is signed, unlike most numeric parameters in this interface.
		/// </summary>
		int SetGPUThreadPriority(int Priority);
		int WaitForVBlank(uint iSwapChain);
		/// <summary>
		/// pResourceArray points to an unmanaged array of NumResources interface pointers, which
		/// the caller has to build itself.
		/// </summary>
		int CheckResourceResidency(IntPtr pResourceArray, // IDirect3DResource9**
										int NumResources);
		int SetMaximumFrameLatency(uint MaxLatency);
		int GetMaximumFrameLatency(IntPtr pMaxLatency);
		int CheckDeviceState(IntPtr hDestinationWindow);
		int CreateRenderTargetEx(uint Width, uint Height,
								 uint Format, //D3DFORMAT 
								 uint MultiSample, uint MultisampleQuality,
								 int Lockable, out IntPtr ppSurface, System.IntPtr pSharedHandle,
								 uint Usage
		);
		int CreateOffscreenPlainSurfaceEx(uint Width, uint Height, uint Format, // D3DFORMAT 
										  uint Pool, out IntPtr ppSurface,
										  System.IntPtr pSharedHandle,
										  uint Usage
		);
		int CreateDepthStencilSurfaceEx(uint Width, uint Height,
					  uint Format, // D3DFORMAT 
										uint MultiSample, uint MultisampleQuality, int Discard, out IntPtr ppSurface, // OUT
					  IntPtr pSharedHandle,
					  uint Usage
		);
		/// <summary>
		/// Both arguments point to caller-owned native structs laid out as the notes name.
		/// </summary>
		int ResetEx(IntPtr pPresentationParameters, // D3DPRESENT_PARAMETERS *
					IntPtr pFullscreenDisplayMode // D3DDISPLAYMODEEX *
		);
		/// <summary>
		/// pMode and pRotation are output pointers into caller-supplied memory that the device
		/// writes.
		/// </summary>
		int GetDisplayModeEx(uint iSwapChain, IntPtr pMode, IntPtr pRotation);

	};
}
