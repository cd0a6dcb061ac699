/* Stand-in for VALRARIX's native RenderingPlugin (TextureLoader: image decode and upload to a GPU texture on the
   render thread). Nothing is rendered here: an operation completes at once with the desired size and the texture
   is left as the engine made it. */
#include <stdlib.h>

typedef struct { int width, height, id; } Operation;
static int s_nextId = 1;

void Init(void) { }
void Cleanup(void) { }
int GetNumThreads(void) { return 1; }

void *CreateLoadTextureOperation(void *path, int desiredWidth, int desiredHeight, int preserveAspectRatio)
{
    Operation *op = malloc(sizeof(Operation));
    op->width = desiredWidth > 0 ? desiredWidth : 1;
    op->height = desiredHeight > 0 ? desiredHeight : 1;
    op->id = s_nextId++;
    return op;
}

void DestroyLoadTextureOperation(void *op) { free(op); }
int CancelLoadTextureOperation(void *op) { return 0; }
int GetTextureWidth(void *op) { return ((Operation *)op)->width; }
int GetTextureHeight(void *op) { return ((Operation *)op)->height; }
int GetLoadTextureOperationState(void *op) { return 2; /* Completed */ }
int GetLoadTextureOperationId(void *op) { return ((Operation *)op)->id; }
void SetLoadTextureOperationTextureHandle(void *op, void *texture) { }
void *GetRenderTextureEventFunc(void) { return 0; }
