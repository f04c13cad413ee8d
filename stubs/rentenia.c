/*
 * Stand-in for the native solver engine (librentenia.so), not the engine itself.
 * It replaces the solver library, a Compute Server, a Cluster Manager and the licence
 * services so that the managed wrapper can run: environments with their parameter
 * tables, empty models with variables and SOS constraints, and batches kept as files
 * in a folder. It solves nothing. Licence services (token server, WLS, licence IDs,
 * licence keys, cloud) always refuse. No global mutable state: everything lives in
 * the handles it gives out.
 */
#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Error codes, as in GRB.Error. */
#define NULL_ARGUMENT       10002
#define INVALID_ARGUMENT    10003
#define UNKNOWN_ATTRIBUTE   10004
#define DATA_NOT_AVAILABLE  10005
#define INDEX_OUT_OF_RANGE  10006
#define UNKNOWN_PARAMETER   10007
#define VALUE_OUT_OF_RANGE  10008
#define NO_LICENSE          10009
#define FILE_READ           10012
#define FILE_WRITE          10013
#define NETWORK             10022
#define CLOUD               10028

#define INF    1e100
#define MAXINT 2000000000

/* ---------------------------------------------------------------- parameters */

enum { P_INT, P_DBL, P_STR };

typedef struct {
    const char *name;
    int type;
    double def, min, max;
} param_t;

#define I(n)  { #n, P_INT, 0, -1, MAXINT }
#define D(n)  { #n, P_DBL, 0, 0, INF }
#define DS(n) { #n, P_DBL, 0, -INF, INF }
#define DL(n) { #n, P_DBL, INF, 0, INF }
#define S(n)  { #n, P_STR, 0, 0, 0 }

static const param_t params[] = {
    I(AggFill), I(Aggregate), I(BarCorrectors), I(BarHomogeneous), I(BarIterLimit),
    I(BarOrder), I(BranchDir), I(CliqueCuts), I(ConcurrentJobs), I(ConcurrentMIP),
    I(CoverCuts), I(Crossover), I(CrossoverBasis), I(CSBatchMode), I(CSClientLog),
    I(CSIdleTimeout), I(CSPriority), I(CSTLSInsecure), I(CutAggPasses), I(CutPasses),
    I(Cuts), I(DegenMoves), I(Disconnected), I(DisplayInterval), I(DistributedMIPJobs),
    I(DualReductions), I(FlowCoverCuts), I(FlowPathCuts), I(FuncPieces), I(GUBCoverCuts),
    I(GomoryPasses), I(IgnoreNames), I(IISMethod), I(ImpliedCuts), I(InfProofCuts),
    I(IntegralityFocus), I(NLPHeur), I(JSONSolDetail), I(RelaxLiftCuts), I(RLTCuts),
    I(BQPCuts), I(PSDCuts), I(LicenseID), I(LiftProjectCuts), I(InfUnbdInfo),
    I(LazyConstraints), { "LogToConsole", P_INT, 1, 0, 1 }, I(LPWarmStart), I(MIPFocus),
    I(MIPSepCuts), I(MIQCPMethod), I(MIRCuts), { "Method", P_INT, -1, -1, 5 },
    I(MinRelNodes), I(MultiObjMethod), I(MultiObjPre), I(ModKCuts), I(NetworkAlg),
    I(NetworkCuts), I(NonConvex), I(NodeMethod), I(NormAdjust), I(NumericFocus), I(OBBT),
    I(ObjNumber), { "OutputFlag", P_INT, 1, 0, 1 }, I(PartitionPlace), I(PoolSearchMode),
    I(PoolSolutions), I(PreCrush), I(PreDepRow), I(PreDual), I(PreMIQCPForm), I(PrePasses),
    I(PreQLinearize), I(PreSOS1Encoding), I(PreSOS2Encoding), I(PreSparsify), I(Presolve),
    I(ProjImpliedCuts), I(PumpPasses), I(QCPDual), I(Quad), I(RINS), I(Record),
    I(ScaleFlag), I(ScenarioNumber), I(Seed), I(ServerTimeout), I(SiftMethod), I(Sifting),
    I(SimplexPricing), I(SolutionLimit), I(SolutionNumber), I(StartNodeLimit),
    I(StartNumber), I(StrongCGCuts), I(SubMIPCuts), I(SubMIPNodes), I(Symmetry),
    I(Threads), I(TSPort), I(TuneCriterion), I(TuneJobs), I(TuneMetric), I(TuneOutput),
    I(TuneResults), I(TuneTrials), I(UpdateMode), I(VarBranch), I(WLSTokenDuration),
    I(ZeroHalfCuts), I(ZeroObjNodes),

    D(BarConvTol), D(BarQCPConvTol), DS(BestBdStop), DS(BestObjStop), D(CSQueueTimeout),
    DS(Cutoff), D(FeasRelaxBigM), D(FeasibilityTol), D(FuncPieceError), D(FuncPieceLength),
    D(FuncPieceRatio), D(FuncMaxVal), D(Heuristics), D(ImproveStartGap),
    D(ImproveStartNodes), D(ImproveStartTime), D(IntFeasTol), DL(IterationLimit), D(MIPGap),
    D(MIPGapAbs), D(MarkowitzTol), D(MemLimit), DL(NodeLimit), D(NodefileStart),
    D(NoRelHeurTime), D(NoRelHeurWork), DS(ObjScale), D(OptimalityTol), D(PSDTol),
    D(PerturbValue), D(PoolGap), D(PoolGapAbs), D(PreSOS1BigM), D(PreSOS2BigM),
    D(SoftMemLimit), DL(TimeLimit), D(TuneTimeLimit), D(TuneCleanup), D(TuneTargetMIPGap),
    D(TuneTargetTime), D(WLSTokenRefresh), DL(WorkLimit),

    S(CSAuthToken), S(CSAPIAccessID), S(CSAPISecret), S(CSAppName), S(CloudAccessID),
    S(CloudSecretKey), S(CloudHost), S(CloudPool), S(ComputeServer), S(ServerPassword),
    S(CSRouter), S(CSGroup), S(JobID), S(LogFile), S(CSManager), S(NodefileDir),
    S(ResultFile), S(SolFiles), S(TokenServer), S(UserName), S(WLSAccessID), S(WLSSecret),
    S(WLSToken), S(WorkerPassword), S(WorkerPool), S(Dummy),
};

#define NPARAMS ((int)(sizeof(params) / sizeof(params[0])))

/* ---------------------------------------------------------------- handles */

typedef struct GRBenv {
    double num[NPARAMS];   /* int and double parameters */
    char *str[NPARAMS];    /* string parameters, never NULL */
    int licensed;          /* started and not released */
    char msg[1024];        /* last error message */
} GRBenv;

typedef struct {
    int iissos, iissosforce;
} sos_t;

typedef struct GRBmodel {
    GRBenv *env;
    int numvars;
    int numsos;
    sos_t *sos;
} GRBmodel;

/* Stores a message in env (when there is one) and returns code. */
static int fail(GRBenv *env, int code, const char *fmt, ...)
{
    if (env) {
        va_list ap;
        va_start(ap, fmt);
        vsnprintf(env->msg, sizeof(env->msg), fmt, ap);
        va_end(ap);
    }
    return code;
}

static char *copystr(const char *s)
{
    char *r = malloc(strlen(s) + 1);
    strcpy(r, s);
    return r;
}

static int findparam(GRBenv *env, const char *name, int type)
{
    if (!env || !name)
        return -fail(env, NULL_ARGUMENT, "Null argument");
    for (int i = 0; i < NPARAMS; i++)
        if (strcasecmp(params[i].name, name) == 0 && (type < 0 || params[i].type == type))
            return i;
    return -fail(env, UNKNOWN_PARAMETER, "Unknown parameter: '%s'", name);
}

static int setnum(GRBenv *env, int i, double v)
{
    if (!(v >= params[i].min && v <= params[i].max))
        return fail(env, VALUE_OUT_OF_RANGE,
                    "Unable to set parameter %s to value %g (minimum %g, maximum %g)",
                    params[i].name, v, params[i].min, params[i].max);
    env->num[i] = v;
    return 0;
}

static void setstr(GRBenv *env, int i, const char *v)
{
    free(env->str[i]);
    env->str[i] = copystr(v ? v : "");
}

static int isdefault(GRBenv *env, int i)
{
    return params[i].type == P_STR ? env->str[i][0] == '\0' : env->num[i] == params[i].def;
}

static const char *strparam(GRBenv *env, const char *name)
{
    return env->str[findparam(env, name, P_STR)];
}

static int intparam(GRBenv *env, const char *name)
{
    return (int)env->num[findparam(env, name, P_INT)];
}

int GRBresetparams(GRBenv *env)
{
    if (!env)
        return NULL_ARGUMENT;
    for (int i = 0; i < NPARAMS; i++) {
        env->num[i] = params[i].def;
        setstr(env, i, "");
    }
    return 0;
}

int GRBgetintparam(GRBenv *env, const char *name, int *value)
{
    int i = findparam(env, name, P_INT);
    if (i < 0)
        return -i;
    *value = (int)env->num[i];
    return 0;
}

int GRBgetdblparam(GRBenv *env, const char *name, double *value)
{
    int i = findparam(env, name, P_DBL);
    if (i < 0)
        return -i;
    *value = env->num[i];
    return 0;
}

int GRBsetintparam(GRBenv *env, const char *name, int value)
{
    int i = findparam(env, name, P_INT);
    return i < 0 ? -i : setnum(env, i, value);
}

int GRBsetdblparam(GRBenv *env, const char *name, double value)
{
    int i = findparam(env, name, P_DBL);
    return i < 0 ? -i : setnum(env, i, value);
}

int GRBsetstrparam(GRBenv *env, const char *name, const char *value)
{
    int i = findparam(env, name, P_STR);
    if (i < 0)
        return -i;
    setstr(env, i, value);
    return 0;
}

int GRBsetparam(GRBenv *env, const char *name, const char *value)
{
    int i = findparam(env, name, -1);
    if (i < 0)
        return -i;
    if (!value)
        return fail(env, NULL_ARGUMENT, "Null value for parameter %s", params[i].name);
    if (params[i].type == P_STR) {
        setstr(env, i, value);
        return 0;
    }
    char *end;
    double v = params[i].type == P_INT ? (double)strtol(value, &end, 10) : strtod(value, &end);
    while (isspace((unsigned char)*end))
        end++;
    if (end == value || *end)
        return fail(env, INVALID_ARGUMENT, "Invalid value '%s' for parameter %s",
                    value, params[i].name);
    return setnum(env, i, v);
}

int GRBgetlongstrparam(GRBenv *env, const char *name, char *value, int len, int *requiredlen)
{
    int i = findparam(env, name, P_STR);
    if (i < 0)
        return -i;
    int n = (int)strlen(env->str[i]);
    *requiredlen = n;
    if (len > 0) {
        int k = n < len - 1 ? n : len - 1;
        memcpy(value, env->str[i], k);
        value[k] = '\0';
    }
    return 0;
}

int GRBgetintparaminfo(GRBenv *env, const char *name, int *value, int *min, int *max, int *def)
{
    int i = findparam(env, name, P_INT);
    if (i < 0)
        return -i;
    *value = (int)env->num[i];
    *min = (int)params[i].min;
    *max = (int)params[i].max;
    *def = (int)params[i].def;
    return 0;
}

int GRBgetdblparaminfo(GRBenv *env, const char *name, double *value, double *min,
                       double *max, double *def)
{
    int i = findparam(env, name, P_DBL);
    if (i < 0)
        return -i;
    *value = env->num[i];
    *min = params[i].min;
    *max = params[i].max;
    *def = params[i].def;
    return 0;
}

/* The caller's buffers hold 512 characters: each string is cut to 511. */
int GRBgetstrparaminfo(GRBenv *env, const char *name, char *value, char *def)
{
    int i = findparam(env, name, P_STR);
    if (i < 0)
        return -i;
    snprintf(value, 512, "%s", env->str[i]);
    def[0] = '\0';
    return 0;
}

int GRBwriteparams(GRBenv *env, const char *filename)
{
    if (!env || !filename)
        return fail(env, NULL_ARGUMENT, "Null argument");
    FILE *f = fopen(filename, "w");
    if (!f)
        return fail(env, FILE_WRITE, "Unable to write parameter file '%s'", filename);
    for (int i = 0; i < NPARAMS; i++) {
        if (isdefault(env, i))
            continue;
        if (params[i].type == P_STR)
            fprintf(f, "%s %s\n", params[i].name, env->str[i]);
        else
            fprintf(f, "%s %.17g\n", params[i].name, env->num[i]);
    }
    return fclose(f) ? fail(env, FILE_WRITE, "Unable to write parameter file '%s'", filename) : 0;
}

int GRBreadparams(GRBenv *env, const char *filename)
{
    if (!env || !filename)
        return fail(env, NULL_ARGUMENT, "Null argument");
    FILE *f = fopen(filename, "r");
    if (!f)
        return fail(env, FILE_READ, "Unable to read parameter file '%s'", filename);
    char *line = NULL, first[sizeof(env->msg)];
    size_t cap = 0;
    int error = 0;
    while (getline(&line, &cap, f) >= 0) {
        line[strcspn(line, "\r\n")] = '\0';
        char *name = line + strspn(line, " \t");
        if (*name == '\0' || *name == '#')
            continue;
        char *value = name + strcspn(name, " \t");
        if (*value)
            *value++ = '\0';
        value += strspn(value, " \t");
        int e = GRBsetparam(env, name, value);
        if (e && !error) {
            error = e;
            strcpy(first, env->msg);
        }
    }
    free(line);
    fclose(f);
    if (error)
        strcpy(env->msg, first);
    return error;
}

/* ---------------------------------------------------------------- environments */

int GRBemptyenvadv(GRBenv **envP, int apitype, int major, int minor, int tech,
                   void *malloccb, void *calloccb, void *realloccb, void *freecb,
                   void *threadcreatecb, void *threadjoincb, void *syscbusrdata)
{
    GRBenv *env = calloc(1, sizeof(GRBenv));
    *envP = env;
    return GRBresetparams(env);
}

/* The licence services always refuse; a Compute Server or Cluster Manager is accepted. */
int GRBstartenv(GRBenv *env)
{
    if (!env)
        return NULL_ARGUMENT;
    if (strparam(env, "WLSAccessID")[0])
        return fail(env, NO_LICENSE, "No license: the WLS license service refused access ID '%s'",
                    strparam(env, "WLSAccessID"));
    if (strparam(env, "TokenServer")[0])
        return fail(env, NO_LICENSE, "No license: token server '%s' refused the request",
                    strparam(env, "TokenServer"));
    if (intparam(env, "LicenseID") != 0)
        return fail(env, NO_LICENSE, "No license: license ID %d was refused",
                    intparam(env, "LicenseID"));
    if (strparam(env, "CloudAccessID")[0])
        return fail(env, CLOUD, "Cloud: the cloud licensing service refused access ID '%s'",
                    strparam(env, "CloudAccessID"));
    env->licensed = 1;
    return 0;
}

int GRBloadenvadv(GRBenv **envP, const char *logfilename, int apitype, int major, int minor,
                  int tech, const char *server, const char *router, const char *password,
                  const char *group, int priority, int idletimeout, const char *cloudid,
                  const char *cloudkey, void *callback, void *usrdata, void *logcallback)
{
    GRBemptyenvadv(envP, apitype, major, minor, tech, 0, 0, 0, 0, 0, 0, 0);
    if (logfilename)
        GRBsetstrparam(*envP, "LogFile", logfilename);
    return GRBstartenv(*envP);
}

/* Compute Server stand-in: the connection settings become parameters of the env. */
int GRBloadclientenvadv(GRBenv **envP, const char *logfilename, const char *computeserver,
                        const char *router, const char *password, const char *group,
                        int tls_insecure, int priority, double timeout, int apitype,
                        int major, int minor, int tech, void *callback, void *usrdata)
{
    GRBemptyenvadv(envP, apitype, major, minor, tech, 0, 0, 0, 0, 0, 0, 0);
    GRBenv *env = *envP;
    if (!computeserver || !computeserver[0])
        return fail(env, NETWORK, "Network: no Compute Server name given");
    const char *names[] = { "LogFile", "ComputeServer", "CSRouter", "ServerPassword", "CSGroup" };
    const char *values[] = { logfilename, computeserver, router, password, group };
    for (int k = 0; k < 5; k++)
        if (values[k])
            GRBsetstrparam(env, names[k], values[k]);
    int error = GRBsetintparam(env, "CSTLSInsecure", tls_insecure);
    if (!error)
        error = GRBsetintparam(env, "CSPriority", priority);
    if (!error)
        error = GRBsetintparam(env, "ServerTimeout", (int)timeout);
    return error ? error : GRBstartenv(env);
}

int GRBloadcloudenvadv(GRBenv **envP, const char *logfilename, const char *accessID,
                       const char *secretKey, const char *pool, int priority, int apitype,
                       int major, int minor, int tech, void *callback, void *usrdata)
{
    GRBemptyenvadv(envP, apitype, major, minor, tech, 0, 0, 0, 0, 0, 0, 0);
    return fail(*envP, CLOUD, "Cloud: the cloud licensing service refused access ID '%s'",
                accessID ? accessID : "");
}

/* Licence key: always refused. */
int GRBisqp(GRBenv **envP, const char *logfilename, const char *isv, const char *appname,
            int ism, const char *isvn)
{
    GRBemptyenvadv(envP, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
    return fail(*envP, NO_LICENSE, "No license: the license key for '%s' was refused",
                appname ? appname : "");
}

const char *GRBgeterrormsg(GRBenv *env)
{
    return env ? env->msg : "";
}

void GRBmsg(GRBenv *env, const char *msg)
{
    if (!env || !msg)
        return;
    const char *logfile = strparam(env, "LogFile");
    if (logfile[0]) {
        FILE *f = fopen(logfile, "a");
        if (f) {
            fprintf(f, "%s\n", msg);
            fclose(f);
        }
    }
    if (intparam(env, "OutputFlag") == 1 && intparam(env, "LogToConsole") == 1) {
        printf("%s\n", msg);
        fflush(stdout);
    }
}

void GRBreleaselicense(GRBenv *env)
{
    if (env)
        env->licensed = 0;
}

void GRBfreeenv(GRBenv *env)
{
    if (!env)
        return;
    for (int i = 0; i < NPARAMS; i++)
        free(env->str[i]);
    free(env);
}

/* ---------------------------------------------------------------- models */

int GRBnewmodel(GRBenv *env, GRBmodel **modelP, const char *name, int numvars, double *obj,
                double *lb, double *ub, char *vtype, char **varnames)
{
    *modelP = NULL;
    if (!env)
        return NULL_ARGUMENT;
    if (!env->licensed)
        return fail(env, NO_LICENSE, "No license: the environment is not started or has released its license");
    GRBmodel *model = calloc(1, sizeof(GRBmodel));
    model->env = env;
    *modelP = model;
    return 0;
}

int GRBfreemodel(GRBmodel *model)
{
    if (!model)
        return NULL_ARGUMENT;
    free(model->sos);
    free(model);
    return 0;
}

int GRBaddvar(GRBmodel *model, int nz, int *vind, double *vval, double obj, double lb,
              double ub, char vtype, const char *name)
{
    if (!model)
        return NULL_ARGUMENT;
    if (!vtype || !strchr("CBISN", vtype))
        return fail(model->env, INVALID_ARGUMENT, "Invalid variable type '%c' for variable '%s'",
                    vtype, name ? name : "");
    model->numvars++;
    return 0;
}

int GRBaddsos(GRBmodel *model, int numsos, int nummembers, int *types, int *beg, int *ind,
              double *weight)
{
    if (!model)
        return NULL_ARGUMENT;
    for (int k = 0; k < numsos; k++)
        if (types[k] != 1 && types[k] != 2)
            return fail(model->env, INVALID_ARGUMENT, "Invalid SOS type %d", types[k]);
    for (int k = 0; k < nummembers; k++)
        if (ind[k] < 0 || ind[k] >= model->numvars)
            return fail(model->env, INDEX_OUT_OF_RANGE,
                        "SOS member index %d out of range (%d variables)", ind[k], model->numvars);
    model->sos = realloc(model->sos, (model->numsos + numsos) * sizeof(sos_t));
    for (int k = 0; k < numsos; k++)
        model->sos[model->numsos++] = (sos_t){ 0, -1 };
    return 0;
}

/* ---------------------------------------------------------------- attributes */

/* The integer attributes by the kind of element they belong to, as grouped in GRB.IntAttr:
   0 model, 1 variable, 2 linear constraint, 3 SOS, 4 quadratic constraint, 5 general
   constraint. */
static const char *const intattrs[] = {
    " BatchErrorCode BatchStatus BarIterCount Fingerprint IISMinimal IsMIP IsQCP IsQP"
    " IsMultiObj ModelSense NumBinVars NumConstrs NumGenConstrs NumIntVars NumNZs NumObj"
    " NumPWLObjVars NumQCNZs NumQConstrs NumQNZs NumScenarios NumSOS NumStart NumVars"
    " ObjNPriority SolCount Status TuneResultCount LicenseExpiration ConcurrentWinMethod"
    " BoundSVioIndex BoundVioIndex ComplVioIndex ConstrResidualIndex ConstrSResidualIndex"
    " ConstrSVioIndex ConstrVioIndex DualResidualIndex DualSResidualIndex DualSVioIndex"
    " DualVioIndex IntVioIndex ",
    " BranchPriority IISLB IISUB IISLBForce IISUBForce Partition PoolIgnore PWLObjCvx VBasis"
    " VarHintPri VarPreStat ",
    " CBasis IISConstr IISConstrForce Lazy ",
    " IISSOS IISSOSForce ",
    " IISQConstr IISQConstrForce ",
    " GenConstrType IISGenConstr IISGenConstrForce FuncPieces ",
};

/* The attributes a user may set: the *Force ones and these. */
static const char settables[] =
    " BranchPriority Partition PoolIgnore VBasis VarHintPri CBasis Lazy FuncPieces ";

#define ATTR_INT 1

static int inlist(const char *list, const char *name)
{
    size_t n = strlen(name);
    for (const char *p = list; (p = strchr(p, ' ')) && p[1]; p++)
        if (strncasecmp(p + 1, name, n) == 0 && p[1 + n] == ' ')
            return 1;
    return 0;
}

/* The kind of element the attribute belongs to, -1 when it is unknown. */
static int attrkind(const char *name, int *settable)
{
    size_t n = strlen(name);
    *settable = inlist(settables, name) || (n > 5 && strcasecmp(name + n - 5, "Force") == 0);
    if (n == 0 || strchr(name, ' '))
        return -1;
    for (int k = 0; k < (int)(sizeof(intattrs) / sizeof(intattrs[0])); k++)
        if (inlist(intattrs[k], name))
            return k;
    return -1;
}

int GRBgetattrinfo(GRBmodel *model, const char *name, int *datatype, int *size, int *settable)
{
    if (!model || !name)
        return NULL_ARGUMENT;
    int kind = attrkind(name, settable);
    if (kind < 0)
        return fail(model->env, UNKNOWN_ATTRIBUTE, "Unknown attribute '%s'", name);
    *datatype = ATTR_INT;
    *size = kind;
    return 0;
}

/* Finds the SOS slot of an SOS attribute; other kinds hold no data here. */
static int sosattr(GRBmodel *model, const char *name, int element, int *settable, int **slot)
{
    if (!model || !name)
        return NULL_ARGUMENT;
    int kind = attrkind(name, settable);
    if (kind < 0)
        return fail(model->env, UNKNOWN_ATTRIBUTE, "Unknown attribute '%s'", name);
    if (kind != 3)
        return fail(model->env, DATA_NOT_AVAILABLE, "No data available for attribute %s", name);
    if (element < 0 || element >= model->numsos)
        return fail(model->env, INDEX_OUT_OF_RANGE, "Index %d out of range for attribute %s",
                    element, name);
    sos_t *sos = &model->sos[element];
    *slot = *settable ? &sos->iissosforce : &sos->iissos;
    return 0;
}

int GRBgetintattrelement(GRBmodel *model, const char *name, int element, int *value)
{
    int settable, *slot;
    int error = sosattr(model, name, element, &settable, &slot);
    if (!error)
        *value = *slot;
    return error;
}

int GRBsetintattrelement(GRBmodel *model, const char *name, int element, int value)
{
    int settable, *slot;
    int error = sosattr(model, name, element, &settable, &slot);
    if (error)
        return error;
    if (!settable)
        return fail(model->env, INVALID_ARGUMENT, "Attribute %s is not settable", name);
    if (value < -1 || value > 1)
        return fail(model->env, VALUE_OUT_OF_RANGE, "Value %d out of range for attribute %s",
                    value, name);
    *slot = value;
    return 0;
}

/* ---------------------------------------------------------------- batches */

/* Cluster Manager stand-in: its store is the folder named by CSManager. Batch X is the file
   X.batch there, with lines "BatchStatus n", "BatchErrorCode n" and "BatchErrorMessage text";
   its JSON solution, once it has one, is X.json. */

#define BATCH_CREATED   1
#define BATCH_SUBMITTED 2
#define BATCH_ABORTED   3
#define BATCH_FAILED    4
#define BATCH_COMPLETED 5

typedef struct GRBbatch {
    GRBenv *env;
    char *id;
    char *folder;
    int status, errorcode;
    char *errormessage;
} GRBbatch;

/* The path of the batch's file with the given extension; the caller frees it. */
static char *batchfile(GRBbatch *batch, const char *ext)
{
    size_t n = strlen(batch->folder) + strlen(batch->id) + strlen(ext) + 2;
    char *path = malloc(n);
    snprintf(path, n, "%s/%s%s", batch->folder, batch->id, ext);
    return path;
}

static int readbatch(GRBbatch *batch)
{
    char *path = batchfile(batch, ".batch");
    FILE *f = fopen(path, "r");
    free(path);
    if (!f)
        return fail(batch->env, DATA_NOT_AVAILABLE, "No batch with ID '%s'", batch->id);
    batch->status = batch->errorcode = 0;
    free(batch->errormessage);
    batch->errormessage = copystr("");
    char *line = NULL;
    size_t cap = 0;
    while (getline(&line, &cap, f) >= 0) {
        line[strcspn(line, "\r\n")] = '\0';
        char *value = line + strcspn(line, " \t");
        if (*value)
            *value++ = '\0';
        if (strcasecmp(line, "BatchStatus") == 0)
            batch->status = atoi(value);
        else if (strcasecmp(line, "BatchErrorCode") == 0)
            batch->errorcode = atoi(value);
        else if (strcasecmp(line, "BatchErrorMessage") == 0) {
            free(batch->errormessage);
            batch->errormessage = copystr(value);
        }
    }
    free(line);
    fclose(f);
    return 0;
}

static int writebatch(GRBbatch *batch)
{
    char *path = batchfile(batch, ".batch");
    FILE *f = fopen(path, "w");
    free(path);
    if (!f)
        return fail(batch->env, FILE_WRITE, "Unable to write batch '%s'", batch->id);
    fprintf(f, "BatchStatus %d\nBatchErrorCode %d\nBatchErrorMessage %s\n",
            batch->status, batch->errorcode, batch->errormessage);
    return fclose(f) ? fail(batch->env, FILE_WRITE, "Unable to write batch '%s'", batch->id) : 0;
}

int GRBfreebatch(GRBbatch *batch)
{
    if (!batch)
        return NULL_ARGUMENT;
    free(batch->id);
    free(batch->folder);
    free(batch->errormessage);
    free(batch);
    return 0;
}

int GRBgetbatch(GRBenv *env, const char *id, GRBbatch **batchP)
{
    *batchP = NULL;
    if (!env || !id)
        return fail(env, NULL_ARGUMENT, "Null argument");
    const char *folder = strparam(env, "CSManager");
    if (!folder[0])
        return fail(env, NETWORK, "Network: no Cluster Manager given (CSManager is empty)");
    GRBbatch *batch = calloc(1, sizeof(GRBbatch));
    batch->env = env;
    batch->id = copystr(id);
    batch->folder = copystr(folder);
    int error = readbatch(batch);
    if (error) {
        GRBfreebatch(batch);
        return error;
    }
    *batchP = batch;
    return 0;
}

int GRBgetbatchintattr(GRBbatch *batch, const char *name, int *value)
{
    if (!batch || !name)
        return NULL_ARGUMENT;
    if (strcasecmp(name, "BatchStatus") == 0)
        *value = batch->status;
    else if (strcasecmp(name, "BatchErrorCode") == 0)
        *value = batch->errorcode;
    else
        return fail(batch->env, UNKNOWN_ATTRIBUTE, "Unknown batch attribute '%s'", name);
    return 0;
}

int GRBgetbatchstrattr(GRBbatch *batch, const char *name, char **value)
{
    if (!batch || !name)
        return NULL_ARGUMENT;
    if (strcasecmp(name, "BatchID") == 0)
        *value = batch->id;
    else if (strcasecmp(name, "BatchErrorMessage") == 0)
        *value = batch->errormessage;
    else
        return fail(batch->env, UNKNOWN_ATTRIBUTE, "Unknown batch attribute '%s'", name);
    return 0;
}

int GRBupdatebatch(GRBbatch *batch)
{
    return batch ? readbatch(batch) : NULL_ARGUMENT;
}

int GRBabortbatch(GRBbatch *batch)
{
    if (!batch)
        return NULL_ARGUMENT;
    if (batch->status != BATCH_CREATED && batch->status != BATCH_SUBMITTED)
        return fail(batch->env, INVALID_ARGUMENT, "Batch '%s' in status %d can't be aborted",
                    batch->id, batch->status);
    batch->status = BATCH_ABORTED;
    return writebatch(batch);
}

int GRBretrybatch(GRBbatch *batch)
{
    if (!batch)
        return NULL_ARGUMENT;
    if (batch->status != BATCH_ABORTED && batch->status != BATCH_FAILED)
        return fail(batch->env, INVALID_ARGUMENT, "Batch '%s' in status %d can't be retried",
                    batch->id, batch->status);
    batch->status = BATCH_SUBMITTED;
    batch->errorcode = 0;
    batch->errormessage[0] = '\0';
    return writebatch(batch);
}

int GRBdiscardbatch(GRBbatch *batch)
{
    if (!batch)
        return NULL_ARGUMENT;
    const char *exts[] = { ".batch", ".json" };
    for (int k = 0; k < 2; k++) {
        char *path = batchfile(batch, exts[k]);
        remove(path);
        free(path);
    }
    return 0;
}

/* The JSON solution of a completed batch, newly allocated: the caller frees it with GRBfree. */
int GRBgetbatchjsonsolution(GRBbatch *batch, char **json)
{
    *json = NULL;
    if (!batch)
        return NULL_ARGUMENT;
    char *path = batchfile(batch, ".json");
    FILE *f = batch->status == BATCH_COMPLETED ? fopen(path, "rb") : NULL;
    free(path);
    if (!f)
        return fail(batch->env, DATA_NOT_AVAILABLE, "No JSON solution for batch '%s' (status %d)",
                    batch->id, batch->status);
    size_t len = 0, cap = 4096, got;
    char *text = malloc(cap);
    while ((got = fread(text + len, 1, cap - len - 1, f)) > 0) {
        len += got;
        if (cap - len == 1)
            text = realloc(text, cap *= 2);
    }
    fclose(f);
    text[len] = '\0';
    *json = text;
    return 0;
}

int GRBwritebatchjsonsolution(GRBbatch *batch, const char *filename)
{
    char *json;
    int error = GRBgetbatchjsonsolution(batch, &json);
    if (error)
        return error;
    FILE *f = filename ? fopen(filename, "wb") : NULL;
    int written = f && fputs(json, f) >= 0;
    written = f && fclose(f) == 0 && written;
    free(json);
    return written ? 0 : fail(batch->env, FILE_WRITE, "Unable to write JSON solution to '%s'",
                        filename ? filename : "");
}

void GRBfree(void *ptr)
{
    free(ptr);
}
